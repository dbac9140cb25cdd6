using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Animations
{
    static unsafe class PtrExtensions
    {
        /// <summary>
        /// Reads element index; like GetRW, nothing checks the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static T GetRO<T>(this Ptr<T> ptr, int index) where T : unmanaged => ptr.m_Ptr[index];

        /// <summary>
        /// The address the offset points to, counted from the OffsetPtr field itself, or null for
        /// the null offset. The field must be read in place in the blob, never from a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void* Get(this ref OffsetPtr ptr)
            => ptr.IsNull ? null : (byte*)UnsafeUtility.AddressOf(ref ptr) + ptr.m_Offset;
    }
}
