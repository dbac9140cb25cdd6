/*
 * Exposes the native renderer update manager's motion vector frame index to managed code through a
 * static binding.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

namespace UnityEngine.Rendering
{
    // RendererUpdateManager bindings
    [StaticAccessor("GetRendererUpdateManager()", StaticAccessorType.Dot)]
    [NativeHeader("Runtime/Graphics/RendererUpdateManager.h")]
    internal static class RendererUpdateManagerBindings
    {
        [NativeMethod("GetMotionVectorFrameIndex")]
        public static extern int GetMotionVectorFrameIndex();
    }
}
