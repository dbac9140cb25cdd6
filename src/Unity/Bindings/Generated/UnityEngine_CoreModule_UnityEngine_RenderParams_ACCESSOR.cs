/*
 * Gives by-reference access to the hidden backing fields of the RenderParams auto-properties, so a
 * caller can read or write each value without going through the property accessors. UnsafeAccessor
 * binds each extern method at run time to the field named in its Name string, and the method
 * returns a ref into the struct passed in. The owner is passed by ref, so writes through the
 * returned ref change the caller's own RenderParams and not a copy.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using UnityEngine.Rendering;

namespace Unity.Bindings.Generated
{
    /// <summary>
    /// Each Name must match the backing field name exactly. If the field cannot be found, the call
    /// throws MissingFieldException at run time rather than failing at build time.
    /// </summary>
    internal static class UnityEngine_CoreModule_UnityEngine_RenderParams_ACCESSOR
    {
        /// <summary>
        /// Example: layer(ref p) = 3 stores 3 straight into the backing field of p. The layer
        /// property setter is not run.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<layer>k__BackingField")]
        public static extern ref int layer(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<renderingLayerMask>k__BackingField")]
        public static extern ref uint renderingLayerMask(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<rendererPriority>k__BackingField")]
        public static extern ref int rendererPriority(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<entityId>k__BackingField")]
        public static extern ref EntityId entityId(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<worldBounds>k__BackingField")]
        public static extern ref Bounds worldBounds(ref RenderParams owner);

        /// <summary>
        /// For reference-typed fields such as this Camera, the ref points at the slot holding the
        /// reference. Assigning through it changes which object the struct refers to, and the
        /// Camera object itself is not copied.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<camera>k__BackingField")]
        public static extern ref Camera camera(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<motionVectorMode>k__BackingField")]
        public static extern ref MotionVectorGenerationMode motionVectorMode(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<reflectionProbeUsage>k__BackingField")]
        public static extern ref UnityEngine.Rendering.ReflectionProbeUsage reflectionProbeUsage(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<material>k__BackingField")]
        public static extern ref UnityEngine.Material material(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<matProps>k__BackingField")]
        public static extern ref UnityEngine.MaterialPropertyBlock matProps(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<shadowCastingMode>k__BackingField")]
        public static extern ref UnityEngine.Rendering.ShadowCastingMode shadowCastingMode(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<receiveShadows>k__BackingField")]
        public static extern ref bool receiveShadows(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<lightProbeUsage>k__BackingField")]
        public static extern ref UnityEngine.Rendering.LightProbeUsage lightProbeUsage(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<lightProbeProxyVolume>k__BackingField")]
        public static extern ref UnityEngine.LightProbeProxyVolume lightProbeProxyVolume(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<overrideSceneCullingMask>k__BackingField")]
        public static extern ref bool overrideSceneCullingMask(ref RenderParams owner);

        /// <summary>
        /// The field is a 64-bit ulong, so the returned ref must be ref ulong. The return type of
        /// each accessor has to equal its field type for binding to succeed.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<sceneCullingMask>k__BackingField")]
        public static extern ref ulong sceneCullingMask(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<forceMeshLod>k__BackingField")]
        public static extern ref int forceMeshLod(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<meshLodSelectionBias>k__BackingField")]
        public static extern ref float meshLodSelectionBias(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<sortingLayerID>k__BackingField")]
        public static extern ref int sortingLayerID(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<sortingOrder>k__BackingField")]
        public static extern ref int sortingOrder(ref RenderParams owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<rendererShaderUserValue>k__BackingField")]
        public static extern ref uint rendererShaderUserValue(ref RenderParams owner);
    }
}
