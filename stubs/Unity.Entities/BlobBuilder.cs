// Stand-in for the engine's entities package: Unity.Entities.BlobBuilder. Each allocation is its own zeroed block; CreateBlobAssetReference lays the blocks out one after another behind the header and writes every BlobArray's offset relative to its final address.
using System;
using System.Collections.Generic;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Entities
{
    public unsafe struct BlobBuilder : IDisposable
    {
        sealed class State
        {
            public readonly List<(IntPtr Ptr, int Size, int Alignment)> Allocations = new();
            public readonly List<(IntPtr Field, int Target)> Patches = new();
        }

        readonly State m_State;

        /// <summary>
        /// The allocator and chunkSize are ignored.
        /// </summary>
        public BlobBuilder(Allocator allocator, int chunkSize = 65536)
        {
            m_State = new State();
        }

        public ref T ConstructRoot<T>() where T : unmanaged
            => ref UnsafeUtility.AsRef<T>(Allocate(sizeof(T), UnsafeUtility.AlignOf<T>()));

        public BlobBuilderArray<T> Allocate<T>(ref BlobArray<T> ptr, int length) where T : unmanaged
        {
            var data = Allocate(sizeof(T) * length, UnsafeUtility.AlignOf<T>());
            ptr.m_Length = length;
            ptr.m_OffsetPtr = 0;
            // The field is not checked to lie in this builder's blocks until
            // CreateBlobAssetReference, where FinalOffset throws, whereas Unity throws here in
            // Allocate.
            m_State.Patches.Add(((IntPtr)UnsafeUtility.AddressOf(ref ptr.m_OffsetPtr), m_State.Allocations.Count - 1));
            return new BlobBuilderArray<T>(data, length);
        }

        void* Allocate(int size, int alignment)
        {
            var ptr = UnsafeUtility.Malloc(size, 16, Allocator.Persistent);
            UnsafeUtility.MemClear(ptr, size);
            m_State.Allocations.Add(((IntPtr)ptr, size, Math.Max(alignment, 4)));
            return ptr;
        }

        public BlobAssetReference<T> CreateBlobAssetReference<T>(Allocator allocator) where T : unmanaged
        {
            var allocations = m_State.Allocations;
            var offsets = new int[allocations.Count];
            var length = 0;
            for (var i = 0; i < allocations.Count; i++)
            {
                length = (length + allocations[i].Alignment - 1) / allocations[i].Alignment * allocations[i].Alignment;
                offsets[i] = length;
                length += allocations[i].Size;
            }

            var blob = (byte*)UnsafeUtility.Malloc(length, 16, Allocator.Temp);
            UnsafeUtility.MemClear(blob, length);
            for (var i = 0; i < allocations.Count; i++)
                UnsafeUtility.MemCpy(blob + offsets[i], (void*)allocations[i].Ptr, allocations[i].Size);

            foreach (var (field, target) in m_State.Patches)
            {
                var fieldOffset = FinalOffset((byte*)field, offsets);
                *(int*)(blob + fieldOffset) = offsets[target] - fieldOffset;
            }

            var result = BlobAssetExtensions.Create<T>(blob, length, allocator);
            UnsafeUtility.Free(blob, Allocator.Temp);
            return result;
        }

        int FinalOffset(byte* address, int[] offsets)
        {
            for (var i = 0; i < m_State.Allocations.Count; i++)
            {
                var (ptr, size, _) = m_State.Allocations[i];
                if (address >= (byte*)ptr && address < (byte*)ptr + size)
                    return offsets[i] + (int)(address - (byte*)ptr);
            }
            throw new InvalidOperationException("The BlobArray is not inside memory allocated by this BlobBuilder.");
        }

        public void Dispose()
        {
            foreach (var allocation in m_State.Allocations)
                UnsafeUtility.Free((void*)allocation.Ptr, Allocator.Persistent);
            m_State.Allocations.Clear();
            m_State.Patches.Clear();
        }
    }
}
