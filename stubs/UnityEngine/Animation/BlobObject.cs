// Stand-in for the engine's blob objects: UnityEngine.BlobObject (an Object holding one blob), BlobObjectReference (a counted reference to a stored blob copy) and BlobAssetType.
// A stored blob is one native block: a 16-byte prefix (reference count, version, type hash), the 32-byte blob header, then the data.
using System;
using System.IO.Hashing;
using System.Runtime.InteropServices;
using System.Text;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;

namespace UnityEngine
{
    public enum BlobAssetType
    {
        Definition = 0,
    }

    public unsafe partial class BlobObject : Object
    {
        internal BlobObjectReference m_Blob;

        public void SetBlobAsset<T>(BlobAssetReference<T> blob, int version) where T : unmanaged
        {
            m_Blob.Release();
            m_Blob = BlobObjectReference.CreateOrphan(BlobObjectReference<T>.TypeHash, blob.GetUnsafePtr(), (uint)BlobAssetExtensions.GetLength(blob), version);
        }

        public bool IsBlobCompatible<T>(int version, bool throwErrors = true) where T : unmanaged
        {
            var compatible = m_Blob.IsValid && m_Blob.TypeHash == BlobObjectReference<T>.TypeHash && m_Blob.Version == version;
            if (!compatible && throwErrors)
                throw new InvalidOperationException($"The blob object '{name}' holds no {typeof(T).Name} blob of version {version}.");
            return compatible;
        }

        public IntPtr GetDataUnsafe<T>(int version) where T : unmanaged
            => IsBlobCompatible<T>(version) ? (IntPtr)m_Blob.m_Data : IntPtr.Zero;

        public BlobObjectReference<T> AcquireReference<T>(int version) where T : unmanaged
            => IsBlobCompatible<T>(version, false) ? new BlobObjectReference<T>(m_Blob.Acquire()) : default;
    }

    public unsafe struct BlobObjectReference
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        struct Prefix
        {
            public int RefCount;
            public int Version;
            public ulong TypeHash;
        }

        internal byte* m_Data;

        Prefix* Stored => (Prefix*)(m_Data - sizeof(BlobAssetHeader)) - 1;

        internal bool IsValid => m_Data != null;
        internal ulong TypeHash => Stored->TypeHash;
        internal int Version => Stored->Version;
        internal int Length => ((BlobAssetHeader*)m_Data - 1)->Length;

        public static BlobObjectReference CreateOrphan(ulong typeHash, void* data, uint length, int version)
        {
            var prefix = (Prefix*)UnsafeUtility.Malloc(sizeof(Prefix) + sizeof(BlobAssetHeader) + length, 16, Allocator.Persistent);
            *prefix = new Prefix { RefCount = 1, Version = version, TypeHash = typeHash };
            var header = (BlobAssetHeader*)(prefix + 1);
            var ptr = (byte*)(header + 1);
            *header = new BlobAssetHeader { ValidationPtr = ptr, Length = (int)length, Allocator = Allocator.None };
            UnsafeUtility.MemCpy(ptr, data, length);
            return new BlobObjectReference { m_Data = ptr };
        }

        internal BlobObjectReference Acquire()
        {
            Stored->RefCount++;
            return this;
        }

        internal void Release()
        {
            if (m_Data != null && --Stored->RefCount == 0)
                UnsafeUtility.Free(Stored, Allocator.Persistent);
            m_Data = null;
        }

        internal void* GetBlobStart() => m_Data - sizeof(BlobAssetHeader);
    }

    public unsafe struct BlobObjectReference<T> : IDisposable where T : unmanaged
    {
        public static readonly ulong TypeHash = XxHash64.HashToUInt64(Encoding.UTF8.GetBytes(typeof(T).FullName));

        BlobObjectReference m_Reference;

        public BlobObjectReference(BlobObjectReference reference) => m_Reference = reference;

        public readonly bool IsValid => m_Reference.IsValid;

        public readonly BlobObjectReference<T> Clone() => IsValid ? new BlobObjectReference<T>(m_Reference.Acquire()) : default;

        public readonly BlobAssetReference<T> AsBlobAssetReference() => BlobAssetExtensions.CreateBorrowedBlobAssetReference<T>(m_Reference.m_Data);

        public readonly void* GetUnsafeRootPtr() => m_Reference.m_Data;

        public void Dispose() => m_Reference.Release();
    }
}
