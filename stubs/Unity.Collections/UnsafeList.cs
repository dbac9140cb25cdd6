// Stand-in for the engine's collections package: Unity.Collections.LowLevel.Unsafe.UnsafeList<T> (a growable buffer on the native heap, or a view of caller memory).
using System;

namespace Unity.Collections.LowLevel.Unsafe
{
    public unsafe struct UnsafeList<T> : IDisposable where T : unmanaged
    {
        [NativeDisableUnsafePtrRestriction]
        public T* Ptr;
        int m_length;
        int m_capacity;
        Allocator m_Allocator;

        public UnsafeList(T* ptr, int length) : this()
        {
            Ptr = ptr;
            m_length = length;
            m_capacity = length;
            m_Allocator = Allocator.None;
        }

        public UnsafeList(int initialCapacity, Allocator allocator) : this()
        {
            m_Allocator = allocator;
            SetCapacity(initialCapacity);
        }

        public readonly bool IsCreated => Ptr != null;

        public readonly bool IsEmpty => m_length == 0;

        public readonly int Length => m_length;

        public T this[int index]
        {
            readonly get => Ptr[index];
            set => Ptr[index] = value;
        }

        public readonly ref T ElementAt(int index) => ref Ptr[index];

        public readonly T* GetUnsafePtr() => Ptr;

        public void Add(in T value)
        {
            if (m_length == m_capacity)
                SetCapacity(Math.Max(m_capacity * 2, 4));
            Ptr[m_length++] = value;
        }

        /// <summary>
        /// The index is not range-checked here, unlike Unity with collection checks enabled.
        /// </summary>
        public void RemoveAt(int index)
        {
            UnsafeUtility.MemMove(Ptr + index, Ptr + index + 1, (long)(m_length - index - 1) * sizeof(T));
            m_length--;
        }

        public void Resize(int length, NativeArrayOptions options = NativeArrayOptions.UninitializedMemory)
        {
            if (length > m_capacity)
                SetCapacity(length);
            if (options == NativeArrayOptions.ClearMemory && length > m_length)
                UnsafeUtility.MemClear(Ptr + m_length, (long)(length - m_length) * sizeof(T));
            m_length = length;
        }

        public void Clear() => m_length = 0;

        void SetCapacity(int capacity)
        {
            var ptr = (T*)UnsafeUtility.Malloc((long)Math.Max(capacity, 1) * sizeof(T), UnsafeUtility.AlignOf<T>(), m_Allocator);
            if (Ptr != null)
            {
                UnsafeUtility.MemCpy(ptr, Ptr, (long)m_length * sizeof(T));
                UnsafeUtility.Free(Ptr, m_Allocator);
            }
            Ptr = ptr;
            m_capacity = capacity;
        }

        public void Dispose()
        {
            UnsafeUtility.Free(Ptr, m_Allocator);
            this = default;
        }
    }
}
