using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

namespace UnityEngine.Rendering
{
    /// <summary>
    /// Describes the status and statistics of the precompiled graphics state.
    /// </summary>
    [NativeHeader("Runtime/Export/Graphics/PrecompiledGraphicsState.bindings.h")]
    public readonly struct PrecompiledGraphicsStateStats
    {
        /// <summary>
        /// Graphics state objects created from precompiled data in the last frame.
        /// A drop-off in this counter compared to the precompilation target individuates a loss of coverage for the precompiled data.
        /// </summary>
        public readonly uint createdCount;

        /// <summary>
        /// Graphics state objects created from precompiled data in the last frame while precompiled cache is enabled but couldn't be found.
        /// </summary>
        public readonly uint precompiledCacheMissCount;

        /// <summary>
        /// Graphics state objects created from precompiled data in the last frame while all the caches (precompiled cache, disk shader cache, live cache) are disabled.
        /// </summary>
        public readonly uint allCachesMissCount;

        /// <summary>
        /// Graphics state objects created from precompiled data in the last frame while the hit or miss status on any underlying graphics caches was not reported by the OpenGL ES graphics API.
        /// </summary>
        public readonly uint unknownCacheStatusCount;

        /// <summary>
        /// Kept as a 32-bit integer rather than bool. isActive treats any nonzero value as true,
        /// and a default-constructed value reads as inactive with all counts 0.
        /// </summary>
        readonly uint m_IsActive;

        /// <summary>
        /// A Boolean value that is `true` if precompiled state is currently active otherwise `false`.
        /// </summary>
        public bool isActive { get { return m_IsActive != 0; } }
    }

    /// <summary>
    /// PrecompiledGraphicsState exposes several bits of information related to the precompiled state.
    /// </summary>
    [NativeHeader("Runtime/Export/Graphics/PrecompiledGraphicsState.bindings.h")]
    public static class PrecompiledGraphicsState
    {
        /// <summary>
        /// Gets the <see cref="PrecompiledGraphicsStateStats"/> from the last frame.
        /// </summary>
        [FreeFunction("PrecompiledGraphicsState_Bindings::GetStats", IsThreadSafe = false)]
        public static extern PrecompiledGraphicsStateStats GetStats();
    }
}
