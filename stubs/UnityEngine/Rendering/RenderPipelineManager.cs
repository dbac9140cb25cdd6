// Stand-in for the engine's render-pipeline hooks (UnityEngine.Rendering.RenderPipelineManager, RenderPipelineAsset, RenderPipeline, SupportedRenderingFeatures, BatchRendererGroup, GPUDrivenCallbacks and the lighting-mode enums).
using System;

namespace UnityEngine
{
    public enum MixedLightingMode { IndirectOnly, Shadowmask = 2, Subtractive = 1 }
    public enum LightmapBakeType { Realtime = 4, Baked = 2, Mixed = 1 }
    public enum LightmapsMode { NonDirectional, CombinedDirectional }
}

namespace UnityEngine.Rendering
{
    public abstract class RenderPipeline
    {
        public bool disposed { get; private set; }

        protected internal virtual void Render(IntPtr loopDescriptor, object context) { }

        /// <summary>
        /// Only sets the flag in this stub, while Unity's version also calls the pipeline's virtual
        /// Dispose(bool), so a derived pipeline's own cleanup never runs here.
        /// </summary>
        internal void Dispose() => disposed = true;
    }

    public abstract class RenderPipelineAsset : ScriptableObject
    {
        protected internal abstract RenderPipeline CreatePipeline();
    }

    public static class RenderPipelineManager
    {
        static RenderPipelineAsset s_CurrentAsset;

        public static RenderPipeline currentPipeline { get; private set; }
        public static string pipelineTag { get; private set; } = string.Empty;
        public static event Action activeRenderPipelineTypeChanged;
        public static event Action<RenderPipelineAsset, RenderPipelineAsset> activeRenderPipelineAssetChanged;

        static void OnActiveRenderPipelineAssetChanged(ScriptableObject from, ScriptableObject to, bool raisePipelineChanged)
        {
            activeRenderPipelineAssetChanged?.Invoke(from as RenderPipelineAsset, to as RenderPipelineAsset);
            if (raisePipelineChanged)
                activeRenderPipelineTypeChanged?.Invoke();
        }

        internal static void HandleRenderPipelineChange(RenderPipelineAsset pipelineAsset)
        {
            if (ReferenceEquals(s_CurrentAsset, pipelineAsset))
                return;
            CleanupRenderPipeline();
            s_CurrentAsset = pipelineAsset;
        }

        internal static void RecreateCurrentPipeline(RenderPipelineAsset pipelineAsset)
        {
            CleanupRenderPipeline();
            s_CurrentAsset = pipelineAsset;
            currentPipeline = pipelineAsset?.CreatePipeline();
        }

        internal static void CleanupRenderPipeline()
        {
            currentPipeline?.Dispose();
            currentPipeline = null;
        }

        static void DoRenderLoop_Internal(RenderPipelineAsset pipelineAsset, IntPtr loopDescriptorPtr, object context)
        {
            if (currentPipeline == null || !ReferenceEquals(s_CurrentAsset, pipelineAsset))
                RecreateCurrentPipeline(pipelineAsset);
            currentPipeline?.Render(loopDescriptorPtr, context);
        }

        static void InitializeGlobalRenderPipelineTag() => pipelineTag = s_CurrentAsset == null ? string.Empty : s_CurrentAsset.GetType().Name;

        internal static bool IsCurrentRenderPipelineValid() => currentPipeline != null && !currentPipeline.disposed;

        internal static void UnityEngine_Rendering_RenderPipelineManager_OnActiveRenderPipelineAssetChanged_UnmanagedCallers(ScriptableObject from, ScriptableObject to, bool raisePipelineChanged) => OnActiveRenderPipelineAssetChanged(from, to, raisePipelineChanged);
        internal static void UnityEngine_Rendering_RenderPipelineManager_DoRenderLoop_Internal_UnmanagedCallers(RenderPipelineAsset pipelineAsset, IntPtr loopDescriptorPtr, object context) => DoRenderLoop_Internal(pipelineAsset, loopDescriptorPtr, context);
        internal static void UnityEngine_Rendering_RenderPipelineManager_InitializeGlobalRenderPipelineTag_UnmanagedCallers() => InitializeGlobalRenderPipelineTag();
    }

    public class SupportedRenderingFeatures
    {
        public static SupportedRenderingFeatures active { get; set; } = new SupportedRenderingFeatures();

        public MixedLightingMode defaultMixedLightingModes { get; set; } = MixedLightingMode.IndirectOnly;
        public MixedLightingMode mixedLightingModes { get; set; } = MixedLightingMode.IndirectOnly | MixedLightingMode.Subtractive | MixedLightingMode.Shadowmask;
        public LightmapBakeType lightmapBakeTypes { get; set; } = LightmapBakeType.Realtime | LightmapBakeType.Mixed | LightmapBakeType.Baked;
        public LightmapsMode lightmapsModes { get; set; } = LightmapsMode.NonDirectional | LightmapsMode.CombinedDirectional;
        public int supportedLightmappers { get; set; } = -1;
        public bool rendersUIOverlay { get; set; }
        public bool autoAmbientProbeBaking { get; set; } = true;
        public bool autoDefaultReflectionProbeBaking { get; set; } = true;
        public bool bakedLightingOutputDividedByPI { get; set; }
        public bool overridesLightProbeSystem { get; set; }
        public bool rotatingReflectionProbes { get; set; } = true;

        static unsafe void Write(IntPtr address, bool value) => *(bool*)address = value;

        internal static unsafe void FallbackMixedLightingModeByRef(IntPtr fallbackModePtr) => *(MixedLightingMode*)fallbackModePtr = active.defaultMixedLightingModes;
        internal static void IsMixedLightingModeSupportedByRef(MixedLightingMode mixedMode, IntPtr isSupportedPtr) => Write(isSupportedPtr, (active.mixedLightingModes & mixedMode) == mixedMode);
        internal static void IsLightmapBakeTypeSupportedByRef(LightmapBakeType bakeType, IntPtr isSupportedPtr) => Write(isSupportedPtr, (active.lightmapBakeTypes & bakeType) == bakeType);
        internal static void IsLightmapsModeSupportedByRef(LightmapsMode mode, IntPtr isSupportedPtr) => Write(isSupportedPtr, (active.lightmapsModes & mode) == mode);
        internal static void IsLightmapperSupportedByRef(int lightmapper, IntPtr isSupportedPtr) => Write(isSupportedPtr, (active.supportedLightmappers & (1 << lightmapper)) != 0);
        internal static void IsUIOverlayRenderedBySRP(IntPtr isSupportedPtr) => Write(isSupportedPtr, active.rendersUIOverlay);
        internal static void IsAmbientProbeBakingSupported(IntPtr isSupportedPtr) => Write(isSupportedPtr, active.autoAmbientProbeBaking);
        internal static void IsDefaultReflectionProbeBakingSupported(IntPtr isSupportedPtr) => Write(isSupportedPtr, active.autoDefaultReflectionProbeBaking);
        internal static void IsBakedLightingOutputDividedByPI(IntPtr isSupportedPtr) => Write(isSupportedPtr, active.bakedLightingOutputDividedByPI);
        internal static void OverridesLightProbeSystem(IntPtr isSupportedPtr) => Write(isSupportedPtr, active.overridesLightProbeSystem);
        internal static void IsRotatingReflectionProbesSupported(IntPtr isSupportedPtr) => Write(isSupportedPtr, active.rotatingReflectionProbes);

        internal static unsafe void FallbackLightmapperByRef(IntPtr lightmapperPtr)
        {
            for (int i = 0; i < 32; i++)
                if ((active.supportedLightmappers & (1 << i)) != 0)
                {
                    *(int*)lightmapperPtr = i;
                    return;
                }
        }
    }

    public class BatchRendererGroup
    {
        public event Action<IntPtr> finishedCulling;

        internal static void UnityEngine_Rendering_BatchRendererGroup_InvokeOnFinishedCulling_UnmanagedCallers(BatchRendererGroup group, IntPtr context) => group.finishedCulling?.Invoke(context);
    }

    public delegate void GPUDrivenLODGroupDataCallback(IntPtr data);
    public delegate void GPUDrivenRendererDataCallback(IntPtr data);
    public delegate void GPUDrivenFetchMeshesDataCallback(IntPtr data);

    internal static class GPUDrivenCallbacks
    {
        internal static void InvokeGPUDrivenLODGroupDataNativeCallback(IntPtr data, GPUDrivenLODGroupDataCallback callback) => callback(data);
        internal static void InvokeGPUDrivenRendererDataNativeCallback(IntPtr data, GPUDrivenRendererDataCallback callback) => callback(data);
        internal static void InvokeOnFetchMeshesData(IntPtr data, GPUDrivenFetchMeshesDataCallback callback) => callback(data);
    }
}
