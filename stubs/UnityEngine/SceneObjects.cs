// Stand-in for engine scene objects the host notifies (UnityEngine.MeshFilter, MeshRenderer, SpriteRenderer, RectTransform, CullingGroup, ReflectionProbe, LightingSettings, CustomRenderTexture and its manager, ComputeShader, LowerResBlitTexture, PreloadData).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class MeshFilter : Component
    {
        internal static void UnityEngine_MeshFilter_DontStripMeshFilter_UnmanagedCallers(MeshFilter mf) { }
    }

    public sealed class MeshRenderer : Component
    {
        internal static void UnityEngine_MeshRenderer_DontStripMeshRenderer_UnmanagedCallers(MeshRenderer mr) { }
    }

    public sealed class LightingSettings : Object
    {
        internal static void UnityEngine_LightingSettings_LightingSettingsDontStripMe_UnmanagedCallers(LightingSettings settings) { }
    }

    internal sealed class LowerResBlitTexture : Object
    {
        internal static void UnityEngine_LowerResBlitTexture_LowerResBlitTextureDontStripMe_UnmanagedCallers(LowerResBlitTexture texture) { }
    }

    internal sealed class PreloadData : Object
    {
        internal static void UnityEngine_PreloadData_PreloadDataDontStripMe_UnmanagedCallers(PreloadData data) { }
    }

    public sealed class SpriteRenderer : Component
    {
        public event Action<SpriteRenderer> spriteChanged;

        internal int m_SpriteModifiedCount;
        internal int m_BonesModifiedCount;

        internal static void UnityEngine_SpriteRenderer_InvokeSpriteChanged_UnmanagedCallers(SpriteRenderer self, bool updateBounds, bool updateVertices) => self.spriteChanged?.Invoke(self);
        internal static void UnityEngine_SpriteRenderer_InvokeSpriteModified_UnmanagedCallers(SpriteRenderer self) => self.m_SpriteModifiedCount++;
        internal static void UnityEngine_SpriteRenderer_InvokeSpriteBonesModified_UnmanagedCallers(SpriteRenderer self) => self.m_BonesModifiedCount++;
    }

    public sealed partial class RectTransform : Transform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);

        public static event ReapplyDrivenProperties reapplyDrivenProperties;

        internal static void SendReapplyDrivenProperties(RectTransform driven) => reapplyDrivenProperties?.Invoke(driven);
    }

    public struct CullingGroupEvent
    {
        public int index;
        public byte thisState;
        public byte prevState;
    }

    public sealed class CullingGroup
    {
        public delegate void StateChanged(CullingGroupEvent sphere);

        public StateChanged onStateChanged { get; set; }

        unsafe void SendEvents(IntPtr cullingEvents, int eventCount)
        {
            var events = (CullingGroupEvent*)cullingEvents;
            for (int i = 0; i < eventCount; i++)
                onStateChanged?.Invoke(events[i]);
        }

        internal static void UnityEngine_CullingGroup_SendEvents_UnmanagedCallers(CullingGroup self, IntPtr cullingEvents, int eventCount) => self.SendEvents(cullingEvents, eventCount);
    }

    public sealed class ReflectionProbe : Behaviour
    {
        public enum ReflectionProbeEvent { ReflectionProbeAdded, ReflectionProbeRemoved }

        public static event Action<ReflectionProbe, ReflectionProbeEvent> reflectionProbeChanged;
        public static event Action<Texture> defaultReflectionSet;

        internal static void UnityEngine_ReflectionProbe_CallReflectionProbeEvent_UnmanagedCallers(ReflectionProbe probe, ReflectionProbeEvent probeEvent) => reflectionProbeChanged?.Invoke(probe, probeEvent);
        internal static void UnityEngine_ReflectionProbe_CallSetDefaultReflection_UnmanagedCallers(Texture texture) => defaultReflectionSet?.Invoke(texture);
    }

    public sealed class CustomRenderTexture : Texture
    {
    }

    public static class CustomRenderTextureManager
    {
        public static event Action<CustomRenderTexture> textureLoaded;
        public static event Action<CustomRenderTexture> textureUnloaded;

        internal static void UnityEngine_CustomRenderTextureManager_InvokeOnTextureLoaded_Internal_UnmanagedCallers(CustomRenderTexture source) => textureLoaded?.Invoke(source);
        internal static void UnityEngine_CustomRenderTextureManager_InvokeOnTextureUnloaded_Internal_UnmanagedCallers(CustomRenderTexture source) => textureUnloaded?.Invoke(source);
    }

    public sealed class ComputeShader : Object
    {
        /// <summary>
        /// Stands in for the compiled shader's kernels, which Unity's FindKernel looks up natively:
        /// here a kernel's index is its position in this list, and the first matching name wins.
        /// </summary>
        internal readonly List<string> m_Kernels = new List<string>();

        int FindKernel(string name)
        {
            int index = m_Kernels.IndexOf(name);
            if (index < 0)
                throw new ArgumentException($"Kernel '{name}' not found.", nameof(name));
            return index;
        }

        internal static int UnityEngine_ComputeShader_FindKernel_UnmanagedCallers(ComputeShader self, string name) => self.FindKernel(name);
    }
}
