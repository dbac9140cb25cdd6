/*
 * Wraps a raw pointer to unmanaged values and gives ref access and indexed writes without any
 * bounds checks.
 */
using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// A struct that wraps a typed pointer to unmanaged memory <b>T* m_Ptr</b>.
    /// </summary>
    [GenerateTestsForBurstCompatibility(GenericTypeArguments = new[] { typeof(int) })]
    readonly unsafe struct Ptr<T> where T : unmanaged
    {
        [NativeDisableUnsafePtrRestriction]
        internal readonly T* m_Ptr;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public Ptr(T* ptr) => m_Ptr = ptr;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ref T Get() => ref UnsafeUtility.AsRef<T>(m_Ptr);

        // The index counts elements of T, not bytes, and is never checked, so it must stay inside
        // the allocation.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public ref T GetRW(int index) => ref UnsafeUtility.AsRef<T>(m_Ptr + index);

        // Allowed on a readonly struct because only the pointer field is readonly, not the memory
        // it points to.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Set(int index, in T value) => (m_Ptr + index)[0] = value;
    }
}
