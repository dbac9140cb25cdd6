// Stand-in for the engine's collections package: Unity.Collections.NativeReference<T> (one value on the native heap, shared by every copy of the handle).
using System;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Collections
{
    public unsafe struct NativeReference<T> : IDisposable where T : unmanaged
    {
        [NativeDisableUnsafePtrRestriction]
        T* m_Data;
        Allocator m_Allocator;

        public NativeReference(Allocator allocator, NativeArrayOptions options = NativeArrayOptions.ClearMemory)
        {
            m_Data = AllocatorManager.Allocate<T>(allocator);
            m_Allocator = allocator;
            if (options == NativeArrayOptions.ClearMemory)
                UnsafeUtility.MemClear(m_Data, sizeof(T));
        }

        public T Value
        {
            readonly get => *m_Data;
            set => *m_Data = value;
        }

        public void Dispose()
        {
            AllocatorManager.Free(m_Allocator, m_Data);
            m_Data = null;
        }
    }
}
