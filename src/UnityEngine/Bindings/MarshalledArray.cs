using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Bindings
{
    using NativeMemory = System.Runtime.InteropServices.NativeMemory;
    /// <summary>
    /// A block of elements that native code filled: the address of the first one and the count.
    /// Native code allocates the block with the native allocator (NativeMemory); Free releases it.
    /// </summary>
    public unsafe struct MarshalledArray
    {
        public void* data;
        public int length;

        /// <summary>
        /// Copies the block's elements into the managed collection behind the accessor, sized to
        /// the block.
        /// </summary>
        public void UnmarshalBlittable<T, TAccessor>(ref TAccessor accessor)
            where T : unmanaged
            where TAccessor : struct, IMarshallingAccessor<T>
        {
            var target = accessor.Resize(data == null ? 0 : length);
            new ReadOnlySpan<T>(data, target.Length).CopyTo(target);
        }

        /// <summary>
        /// Prepares an out-only block: no elements, and the collection's capacity as the length
        /// native code may fill.
        /// </summary>
        public void MarkAsOutMarshalledWithCapacity<T, TAccessor>(ref TAccessor accessor)
            where TAccessor : struct, IMarshallingAccessor<T>
        {
            data = null;
            length = accessor.Capacity;
        }

        public void Free()
        {
            NativeMemory.Free(data);
            data = null;
            length = 0;
        }
    }

    /// <summary>
    /// Gives marshalling code the storage of a managed collection, resized to a length.
    /// </summary>
    public interface IMarshallingAccessor<T>
    {
        Span<T> Resize(int length);

        int Capacity { get; }
    }

    /// <summary>
    /// An array marshalled by reference: the caller's array is refilled when its length fits and
    /// replaced otherwise; GetArray gives the one to store back.
    /// </summary>
    public struct ArrayByRefMarshallingAccessor<T, U> : IMarshallingAccessor<T>
    {
        T[] m_Array;

        public ArrayByRefMarshallingAccessor(T[] array)
        {
            m_Array = array;
        }

        public Span<T> Resize(int length)
        {
            if (m_Array == null || m_Array.Length != length)
                m_Array = new T[length];
            return m_Array;
        }

        public int Capacity => m_Array?.Length ?? 0;

        public T[] GetArray() => m_Array;
    }
}
