// Stand-in for the engine's collections package: Unity.Collections.LowLevel.Unsafe.UnsafeUtility (raw memory on the native heap).
using System;
using System.Runtime.InteropServices;

namespace Unity.Collections.LowLevel.Unsafe
{
    public static unsafe class UnsafeUtility
    {
        /// <summary>
        /// The allocator is ignored, so Temp blocks persist until freed, unlike Unity, which
        /// reclaims Temp memory every frame.
        /// </summary>
        public static void* Malloc(long size, int alignment, Allocator allocator)
            => NativeMemory.AlignedAlloc((nuint)Math.Max(size, 1), (nuint)Math.Max(alignment, 1));

        public static void Free(void* memory, Allocator allocator)
        {
            if (allocator > Allocator.None && memory != null)
                NativeMemory.AlignedFree(memory);
        }

        public static void MemCpy(void* destination, void* source, long size)
            => Buffer.MemoryCopy(source, destination, size, size);

        public static void MemMove(void* destination, void* source, long size)
            => Buffer.MemoryCopy(source, destination, size, size);

        public static void MemClear(void* destination, long size)
            => NativeMemory.Clear(destination, (nuint)size);

        public static void MemSet(void* destination, byte value, long size)
            => NativeMemory.Fill(destination, (nuint)size, value);

        public static int SizeOf<T>() where T : struct => System.Runtime.CompilerServices.Unsafe.SizeOf<T>();

        /// <summary>
        /// This is the lowest set bit of the size, capped at 16, so a struct of four floats gives
        /// 16 here but 4 in Unity.
        /// </summary>
        public static int AlignOf<T>() where T : struct => Math.Min(System.Runtime.CompilerServices.Unsafe.SizeOf<T>() & -System.Runtime.CompilerServices.Unsafe.SizeOf<T>(), 16);

        public static ref T AsRef<T>(void* ptr) where T : struct => ref System.Runtime.CompilerServices.Unsafe.AsRef<T>(ptr);

        public static void* AddressOf<T>(ref T output) where T : struct => System.Runtime.CompilerServices.Unsafe.AsPointer(ref output);

        public static ref U As<T, U>(ref T from) => ref System.Runtime.CompilerServices.Unsafe.As<T, U>(ref from);
    }
}
