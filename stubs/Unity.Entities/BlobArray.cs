// Stand-in for the engine's entities package: Unity.Entities.BlobArray<T>, an array inside a blob that finds its elements by an offset relative to its own address (so it is read through refs into the blob only).
using System.Runtime.CompilerServices;

namespace Unity.Entities
{
    public unsafe struct BlobArray<T> where T : unmanaged
    {
        internal int m_OffsetPtr;
        internal int m_Length;

        public readonly int Length => m_Length;

        public readonly void* GetUnsafePtr()
            => m_Length == 0 ? null : (byte*)Unsafe.AsPointer(ref Unsafe.AsRef(in m_OffsetPtr)) + m_OffsetPtr;

        public readonly ref T this[int index] => ref ((T*)GetUnsafePtr())[index];
    }

    public unsafe struct BlobBuilderArray<T> where T : unmanaged
    {
        readonly T* m_Data;
        readonly int m_Length;

        internal BlobBuilderArray(void* data, int length)
        {
            m_Data = (T*)data;
            m_Length = length;
        }

        public int Length => m_Length;

        public ref T this[int index] => ref m_Data[index];

        public void* GetUnsafePtr() => m_Data;
    }
}
