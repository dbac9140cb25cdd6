// Stand-in for the engine's collections package: Unity.Collections.AllocatorManager (aligned blocks from the native heap).
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Collections
{
    public static unsafe class AllocatorManager
    {
        public static void* Allocate(Allocator allocator, int itemSizeInBytes, int alignmentInBytes, int items = 1)
            => UnsafeUtility.Malloc((long)itemSizeInBytes * items, alignmentInBytes, allocator);

        public static T* Allocate<T>(Allocator allocator, int items = 1) where T : unmanaged
            => (T*)Allocate(allocator, sizeof(T), UnsafeUtility.AlignOf<T>(), items);

        /// <summary>
        /// Ignores size, alignment and count; the real manager passes them to the allocator.
        /// </summary>
        public static void Free(Allocator allocator, void* pointer, int itemSizeInBytes, int alignmentInBytes, int items = 1)
            => UnsafeUtility.Free(pointer, allocator);

        public static void Free<T>(Allocator allocator, T* pointer, int items = 1) where T : unmanaged
            => UnsafeUtility.Free(pointer, allocator);
    }
}
