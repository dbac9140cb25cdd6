// Stand-in for the engine's rendering parameter structs (UnityEngine.RenderParams, UnityEngine.Rendering.RayTracing*InstanceConfig): auto-properties, as the generated accessors reach their backing fields.
using UnityEngine.Experimental.Rendering;

namespace UnityEngine
{
    public enum MotionVectorGenerationMode { Camera, Object, ForceNoMotion }

    public struct RenderParams
    {
        public int layer { get; set; }
        public uint renderingLayerMask { get; set; }
        public int rendererPriority { get; set; }
        public EntityId entityId { get; set; }
        public Bounds worldBounds { get; set; }
        public Camera camera { get; set; }
        public MotionVectorGenerationMode motionVectorMode { get; set; }
        public Rendering.ReflectionProbeUsage reflectionProbeUsage { get; set; }
        public Material material { get; set; }
        public MaterialPropertyBlock matProps { get; set; }
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; }
        public bool receiveShadows { get; set; }
        public Rendering.LightProbeUsage lightProbeUsage { get; set; }
        public LightProbeProxyVolume lightProbeProxyVolume { get; set; }
        public bool overrideSceneCullingMask { get; set; }
        public ulong sceneCullingMask { get; set; }
        public int forceMeshLod { get; set; }
        public float meshLodSelectionBias { get; set; }
        public int sortingLayerID { get; set; }
        public int sortingOrder { get; set; }
        public uint rendererShaderUserValue { get; set; }
    }
}

namespace UnityEngine.Experimental.Rendering
{
    public enum RayTracingMode { Off, Static, DynamicTransform, DynamicGeometry, DynamicGeometryManualUpdate }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
    public enum ReflectionProbeUsage { Off, BlendProbes, BlendProbesAndSkybox, Simple }
    public enum LightProbeUsage { Off, BlendProbes, UseProxyVolume, CustomProvided = 4 }
    public enum RayTracingSubMeshFlags { Disabled, Enabled, ClosestHitOnly, UniqueAnyHitCalls = 4 }
    public enum RayTracingAccelerationStructureBuildFlags { None, PreferFastTrace, PreferFastBuild, MinimizeMemory = 4 }

    public struct RayTracingAABBsInstanceConfig
    {
        public GraphicsBuffer aabbBuffer { get; set; }
        public int aabbCount { get; set; }
        public uint aabbOffset { get; set; }
        public RayTracingMode rayTracingMode { get; set; }
        public bool dynamicGeometry { get; set; }
        public bool opaqueMaterial { get; set; }
        public Material material { get; set; }
        public MaterialPropertyBlock materialProperties { get; set; }
        public int layer { get; set; }
        public uint mask { get; set; }
        public RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags { get; set; }
        public bool accelerationStructureBuildFlagsOverride { get; set; }
    }

    public struct RayTracingGeometryInstanceConfig
    {
        public GraphicsBuffer vertexBuffer { get; set; }
        public VertexAttributeDescriptor[] vertexAttributes { get; set; }
        public uint vertexStart { get; set; }
        public int vertexCount { get; set; }
        public GraphicsBuffer indexBuffer { get; set; }
        public uint indexStart { get; set; }
        public int indexCount { get; set; }
        public RayTracingSubMeshFlags subMeshFlags { get; set; }
        public RayTracingMode rayTracingMode { get; set; }
        public bool dynamicGeometry { get; set; }
        public Material material { get; set; }
        public MaterialPropertyBlock materialProperties { get; set; }
        public bool enableTriangleCulling { get; set; }
        public bool frontTriangleCounterClockwise { get; set; }
        public int layer { get; set; }
        public uint renderingLayerMask { get; set; }
        public uint mask { get; set; }
        public MotionVectorGenerationMode motionVectorMode { get; set; }
        public LightProbeUsage lightProbeUsage { get; set; }
        public LightProbeProxyVolume lightProbeProxyVolume { get; set; }
        public RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags { get; set; }
        public bool accelerationStructureBuildFlagsOverride { get; set; }
    }

    /// <summary>
    /// Holds only four settings in this stub, while Unity's struct also carries the mesh, sub-mesh
    /// index, material and more.
    /// </summary>
    public struct RayTracingMeshInstanceConfig
    {
        public RayTracingMode rayTracingMode { get; set; }
        public bool dynamicGeometry { get; set; }
        public RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags { get; set; }
        public bool accelerationStructureBuildFlagsOverride { get; set; }
    }
}
