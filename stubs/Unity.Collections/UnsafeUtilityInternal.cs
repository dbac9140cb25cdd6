// Stand-in for the engine's collections package: Unity.Collections.LowLevel.Unsafe.UnsafeUtilityInternal (reinterpreting refs and pointers).
namespace Unity.Collections.LowLevel.Unsafe
{
    internal static unsafe class UnsafeUtilityInternal
    {
        public static ref T AsRef<T>(void* ptr) where T : struct => ref System.Runtime.CompilerServices.Unsafe.AsRef<T>(ptr);

        public static ref U As<T, U>(ref T from) => ref System.Runtime.CompilerServices.Unsafe.As<T, U>(ref from);
    }
}
