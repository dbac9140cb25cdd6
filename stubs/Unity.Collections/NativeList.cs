// Stand-in for the engine's collections package: Unity.Collections.NativeList<T> (a handle to one shared UnsafeList, so copies see each other's changes).
using System;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Collections
{
    public unsafe struct NativeList<T> : IDisposable where T : unmanaged
    {
        [NativeDisableUnsafePtrRestriction]
        internal UnsafeList<T>* m_ListData;
        internal Allocator m_Allocator;

        public NativeList(Allocator allocator) : this(1, allocator)
        {
        }

        public NativeList(int initialCapacity, Allocator allocator)
        {
            m_ListData = AllocatorManager.Allocate<UnsafeList<T>>(allocator);
            *m_ListData = new UnsafeList<T>(initialCapacity, allocator);
            m_Allocator = allocator;
        }

        public readonly bool IsCreated => m_ListData != null;

        public readonly bool IsEmpty => m_ListData == null || m_ListData->IsEmpty;

        public readonly int Length => m_ListData->Length;

        /// <summary>
        /// There is no bounds check against Length, unlike Unity's safety checks, so an index past
        /// Length reads or writes stale or unallocated memory.
        /// </summary>
        public T this[int index]
        {
            readonly get => (*m_ListData)[index];
            set => (*m_ListData)[index] = value;
        }

        public readonly ref T ElementAt(int index) => ref m_ListData->ElementAt(index);

        public readonly void Add(in T value) => m_ListData->Add(in value);

        public readonly void RemoveAt(int index) => m_ListData->RemoveAt(index);

        public readonly void Resize(int length, NativeArrayOptions options) => m_ListData->Resize(length, options);

        public readonly void Clear() => m_ListData->Clear();

        public readonly NativeArray<T> AsArray()
            => NativeArrayUnsafeUtility.ConvertExistingDataToNativeArray<T>(m_ListData->Ptr, m_ListData->Length, Allocator.None);

        public readonly T* GetUnsafePtr() => m_ListData->Ptr;

        public readonly T* GetUnsafeReadOnlyPtr() => m_ListData->Ptr;

        public void Dispose()
        {
            if (m_ListData == null)
                return;
            m_ListData->Dispose();
            AllocatorManager.Free(m_Allocator, m_ListData);
            m_ListData = null;
        }
    }

    public static unsafe class NativeListExtensions
    {
        public static bool Contains<T, U>(this NativeList<T> list, U value) where T : unmanaged, IEquatable<U>
        {
            for (var i = 0; i < list.Length; i++)
                if (list.GetUnsafePtr()[i].Equals(value))
                    return true;
            return false;
        }
    }
}
