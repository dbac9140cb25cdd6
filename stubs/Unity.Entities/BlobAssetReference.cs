// Stand-in for the engine's entities package: Unity.Entities.BlobAssetReference<T>, BlobAssetHeader and BlobAssetExtensions. A blob is one block: a 32-byte header, then the root and everything it points to by relative offsets, so it is only ever used in place, never copied by value.
using System;
using System.Runtime.InteropServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Entities
{
    /// <summary>
    /// This stub's header holds no content hash and the Create below computes none, unlike the
    /// entities package, whose 32-byte header also keeps a ulong hash at offset 16 after Allocator.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    internal unsafe struct BlobAssetHeader
    {
        [FieldOffset(0)] public void* ValidationPtr;
        [FieldOffset(8)] public int Length;
        [FieldOffset(12)] public Allocator Allocator;
    }

    public unsafe struct BlobAssetReference<T> : IDisposable, IEquatable<BlobAssetReference<T>> where T : unmanaged
    {
        [NativeDisableUnsafePtrRestriction]
        internal byte* m_Ptr;

        internal BlobAssetHeader* Header => (BlobAssetHeader*)m_Ptr - 1;

        public readonly bool IsCreated => m_Ptr != null;

        public readonly ref T Value => ref UnsafeUtility.AsRef<T>(m_Ptr);

        public readonly void* GetUnsafePtr() => m_Ptr;

        public void Dispose()
        {
            if (m_Ptr != null && Header->Allocator > Allocator.None)
                UnsafeUtility.Free(Header, Header->Allocator);
            m_Ptr = null;
        }

        public static bool operator ==(BlobAssetReference<T> a, BlobAssetReference<T> b) => a.m_Ptr == b.m_Ptr;
        public static bool operator !=(BlobAssetReference<T> a, BlobAssetReference<T> b) => a.m_Ptr != b.m_Ptr;
        public bool Equals(BlobAssetReference<T> other) => m_Ptr == other.m_Ptr;
        public override bool Equals(object obj) => obj is BlobAssetReference<T> other && Equals(other);
        public override int GetHashCode() => ((IntPtr)m_Ptr).GetHashCode();
    }

    public static unsafe class BlobAssetExtensions
    {
        public static int GetLength<T>(BlobAssetReference<T> reference) where T : unmanaged
            => reference.IsCreated ? reference.Header->Length : 0;

        // A view of blob data that something else owns: its header says Allocator.None, so Dispose frees nothing.
        public static BlobAssetReference<T> CreateBorrowedBlobAssetReference<T>(void* ptr) where T : unmanaged
            => new BlobAssetReference<T> { m_Ptr = (byte*)ptr };

        public static BlobAssetReference<T> Clone<T>(this BlobAssetReference<T> reference, Allocator allocator) where T : unmanaged
        {
            if (!reference.IsCreated)
                return default;
            var length = reference.Header->Length;
            return Create<T>(reference.m_Ptr, length, allocator);
        }

        internal static BlobAssetReference<T> Create<T>(void* data, int length, Allocator allocator) where T : unmanaged
        {
            var header = (BlobAssetHeader*)UnsafeUtility.Malloc(sizeof(BlobAssetHeader) + length, 16, allocator);
            var ptr = (byte*)(header + 1);
            UnsafeUtility.MemCpy(ptr, data, length);
            *header = new BlobAssetHeader { ValidationPtr = ptr, Length = length, Allocator = allocator };
            return new BlobAssetReference<T> { m_Ptr = ptr };
        }
    }
}
