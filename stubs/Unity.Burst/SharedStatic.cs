// Stand-in for the engine's Burst compiler package: Unity.Burst.SharedStatic<T> (a zeroed block on the native heap that managed code shares through the static holding it).
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Burst
{
    public readonly unsafe struct SharedStatic<T> where T : struct
    {
        readonly void* _buffer;

        SharedStatic(void* buffer) => _buffer = buffer;

        public ref T Data => ref UnsafeUtility.AsRef<T>(_buffer);

        public static SharedStatic<T> GetOrCreateUnsafe(uint alignment = 0, long hashCode = 0, long subHashCode = 0)
        {
            var size = UnsafeUtility.SizeOf<T>();
            var buffer = UnsafeUtility.Malloc(size, (int)System.Math.Max(alignment, 16u), Allocator.Persistent);
            UnsafeUtility.MemClear(buffer, size);
            return new SharedStatic<T>(buffer);
        }
    }
}
