/*
 * Exposes the auto-property backing fields of RayTracingAABBsInstanceConfig by reference, through
 * extern methods bound by UnsafeAccessor. Each method takes the struct by ref and returns a ref to
 * one field, so values can be copied out or written back directly. The twelve accessors match the
 * twelve fields of the AABBs blittable struct by name and order.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using UnityEngine.Rendering;

namespace Unity.Bindings.Generated
{
    internal static class UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingAABBsInstanceConfig_ACCESSOR
    {
        /// <summary>
        /// GraphicsBuffer is a reference type, so this ref reaches the stored reference. The
        /// blittable struct carries the same field as an IntPtr.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<aabbBuffer>k__BackingField")]
        public static extern ref UnityEngine.GraphicsBuffer aabbBuffer(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<aabbCount>k__BackingField")]
        public static extern ref int aabbCount(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<aabbOffset>k__BackingField")]
        public static extern ref uint aabbOffset(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<rayTracingMode>k__BackingField")]
        public static extern ref UnityEngine.Experimental.Rendering.RayTracingMode rayTracingMode(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<dynamicGeometry>k__BackingField")]
        public static extern ref bool dynamicGeometry(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<opaqueMaterial>k__BackingField")]
        public static extern ref bool opaqueMaterial(ref RayTracingAABBsInstanceConfig owner);

        /// <summary>
        /// Here material is a Material reference, while the blittable struct holds it as an
        /// EntityId.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<material>k__BackingField")]
        public static extern ref UnityEngine.Material material(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<materialProperties>k__BackingField")]
        public static extern ref UnityEngine.MaterialPropertyBlock materialProperties(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<layer>k__BackingField")]
        public static extern ref int layer(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<mask>k__BackingField")]
        public static extern ref uint mask(ref RayTracingAABBsInstanceConfig owner);

        /// <summary>
        /// The build flags and the override bool are separate fields, so writing one through its
        /// ref leaves the other unchanged.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<accelerationStructureBuildFlags>k__BackingField")]
        public static extern ref UnityEngine.Rendering.RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags(ref RayTracingAABBsInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<accelerationStructureBuildFlagsOverride>k__BackingField")]
        public static extern ref bool accelerationStructureBuildFlagsOverride(ref RayTracingAABBsInstanceConfig owner);
    }
}
