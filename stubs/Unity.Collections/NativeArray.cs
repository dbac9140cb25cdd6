// Stand-in for the engine's collections package: Unity.Collections.NativeArray<T> (a buffer on the native heap, or a view of one when its allocator is None), its ReadOnly view, sorting, and the unsafe helpers that expose its pointer.
using System;
using System.Collections.Generic;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Collections
{
    public unsafe struct NativeArray<T> : IDisposable where T : unmanaged
    {
        internal T* m_Buffer;
        internal int m_Length;
        internal Allocator m_AllocatorLabel;

        /// <summary>
        /// A negative length is not rejected here, unlike Unity, which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public NativeArray(int length, Allocator allocator, NativeArrayOptions options = NativeArrayOptions.ClearMemory)
        {
            m_Buffer = (T*)UnsafeUtility.Malloc((long)length * sizeof(T), UnsafeUtility.AlignOf<T>(), allocator);
            m_Length = length;
            m_AllocatorLabel = allocator;
            if (options == NativeArrayOptions.ClearMemory)
                UnsafeUtility.MemClear(m_Buffer, (long)length * sizeof(T));
        }

        public NativeArray(T[] array, Allocator allocator) : this(array.Length, allocator, NativeArrayOptions.UninitializedMemory)
        {
            array.AsSpan().CopyTo(new Span<T>(m_Buffer, m_Length));
        }

        public readonly int Length => m_Length;

        /// <summary>
        /// There is no bounds check, so an index outside 0 to Length-1 touches memory past the
        /// buffer, where Unity's collection safety checks throw.
        /// </summary>
        public T this[int index]
        {
            readonly get => m_Buffer[index];
            set => m_Buffer[index] = value;
        }

        /// <summary>
        /// The start and length are not range-checked, unlike Unity, and the result is a view with
        /// Allocator.None, so Dispose leaves its memory alone.
        /// </summary>
        public readonly NativeArray<T> GetSubArray(int start, int length)
            => NativeArrayUnsafeUtility.ConvertExistingDataToNativeArray<T>(m_Buffer + start, length, Allocator.None);

        public readonly ReadOnly AsReadOnly() => new ReadOnly(m_Buffer, m_Length);

        public void Dispose()
        {
            if (m_AllocatorLabel > Allocator.None)
                UnsafeUtility.Free(m_Buffer, m_AllocatorLabel);
            m_Buffer = null;
            m_Length = 0;
        }

        public readonly struct ReadOnly
        {
            internal readonly T* m_Buffer;
            internal readonly int m_Length;

            internal ReadOnly(T* buffer, int length)
            {
                m_Buffer = buffer;
                m_Length = length;
            }

            public int Length => m_Length;

            public T this[int index] => m_Buffer[index];
        }
    }

    public static unsafe class NativeSortExtension
    {
        public static void Sort<T, U>(this NativeArray<T> array, U comparer) where T : unmanaged where U : IComparer<T>
            => new Span<T>(array.m_Buffer, array.m_Length).Sort(comparer);

        public static void Sort<T>(this NativeList<T> list) where T : unmanaged, IComparable<T>
            => new Span<T>(list.GetUnsafePtr(), list.Length).Sort();
    }

    public static unsafe class CollectionHelper
    {
        public static NativeArray<T> ConvertExistingDataToNativeArray<T>(void* dataPointer, int length, Allocator allocator, bool setTempMemoryHandle = false) where T : unmanaged
            => NativeArrayUnsafeUtility.ConvertExistingDataToNativeArray<T>(dataPointer, length, allocator);
    }
}

namespace Unity.Collections.LowLevel.Unsafe
{
    public static unsafe class NativeArrayUnsafeUtility
    {
        public static NativeArray<T> ConvertExistingDataToNativeArray<T>(void* dataPointer, int length, Allocator allocator) where T : unmanaged
            => new NativeArray<T> { m_Buffer = (T*)dataPointer, m_Length = length, m_AllocatorLabel = allocator };

        public static void* GetUnsafePtr<T>(this NativeArray<T> nativeArray) where T : unmanaged => nativeArray.m_Buffer;

        public static void* GetUnsafeReadOnlyPtr<T>(this NativeArray<T> nativeArray) where T : unmanaged => nativeArray.m_Buffer;
    }
}
