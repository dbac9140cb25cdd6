/*
 * Binds one extern method to each auto-property backing field of RayTracingGeometryInstanceConfig.
 * Each method returns a ref into a struct that the caller passes by ref. Reads and writes through
 * these refs skip the properties entirely. The 22 accessors match the 22 fields of the geometry
 * blittable struct by name and by order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using UnityEngine.Rendering;

namespace Unity.Bindings.Generated
{
    internal static class UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingGeometryInstanceConfig_ACCESSOR
    {
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<vertexBuffer>k__BackingField")]
        public static extern ref UnityEngine.GraphicsBuffer vertexBuffer(ref RayTracingGeometryInstanceConfig owner);

        /// <summary>
        /// Returns a ref to the array reference, not to its elements. Assigning through it replaces
        /// the whole VertexAttributeDescriptor array. The blittable struct carries this field as a
        /// MarshalledArray.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<vertexAttributes>k__BackingField")]
        public static extern ref VertexAttributeDescriptor[] vertexAttributes(ref RayTracingGeometryInstanceConfig owner);

        /// <summary>
        /// Start offsets are uint and counts are int, both here and in the blittable struct, so a
        /// negative count can be stored but a negative start cannot.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<vertexStart>k__BackingField")]
        public static extern ref uint vertexStart(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<vertexCount>k__BackingField")]
        public static extern ref int vertexCount(ref RayTracingGeometryInstanceConfig owner);

        /// <summary>
        /// Index data sits in a GraphicsBuffer reference kept apart from the vertex buffer. Each
        /// buffer has its own accessor and its own IntPtr slot in the blittable struct.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<indexBuffer>k__BackingField")]
        public static extern ref UnityEngine.GraphicsBuffer indexBuffer(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<indexStart>k__BackingField")]
        public static extern ref uint indexStart(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<indexCount>k__BackingField")]
        public static extern ref int indexCount(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<subMeshFlags>k__BackingField")]
        public static extern ref UnityEngine.Rendering.RayTracingSubMeshFlags subMeshFlags(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<rayTracingMode>k__BackingField")]
        public static extern ref UnityEngine.Experimental.Rendering.RayTracingMode rayTracingMode(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<dynamicGeometry>k__BackingField")]
        public static extern ref bool dynamicGeometry(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<material>k__BackingField")]
        public static extern ref UnityEngine.Material material(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<materialProperties>k__BackingField")]
        public static extern ref UnityEngine.MaterialPropertyBlock materialProperties(ref RayTracingGeometryInstanceConfig owner);

        /// <summary>
        /// enableTriangleCulling and frontTriangleCounterClockwise are independent bool fields, so
        /// setting the winding flag through its ref does not change the culling flag.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<enableTriangleCulling>k__BackingField")]
        public static extern ref bool enableTriangleCulling(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<frontTriangleCounterClockwise>k__BackingField")]
        public static extern ref bool frontTriangleCounterClockwise(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<layer>k__BackingField")]
        public static extern ref int layer(ref RayTracingGeometryInstanceConfig owner);

        /// <summary>
        /// renderingLayerMask and mask are two distinct uint fields, and writing through one ref
        /// leaves the other as it was.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<renderingLayerMask>k__BackingField")]
        public static extern ref uint renderingLayerMask(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<mask>k__BackingField")]
        public static extern ref uint mask(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<motionVectorMode>k__BackingField")]
        public static extern ref UnityEngine.MotionVectorGenerationMode motionVectorMode(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<lightProbeUsage>k__BackingField")]
        public static extern ref UnityEngine.Rendering.LightProbeUsage lightProbeUsage(ref RayTracingGeometryInstanceConfig owner);

        /// <summary>
        /// This LightProbeProxyVolume reference corresponds to an EntityId field in the blittable
        /// struct, as material does.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<lightProbeProxyVolume>k__BackingField")]
        public static extern ref UnityEngine.LightProbeProxyVolume lightProbeProxyVolume(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<accelerationStructureBuildFlags>k__BackingField")]
        public static extern ref UnityEngine.Rendering.RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags(ref RayTracingGeometryInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<accelerationStructureBuildFlagsOverride>k__BackingField")]
        public static extern ref bool accelerationStructureBuildFlagsOverride(ref RayTracingGeometryInstanceConfig owner);
    }
}
