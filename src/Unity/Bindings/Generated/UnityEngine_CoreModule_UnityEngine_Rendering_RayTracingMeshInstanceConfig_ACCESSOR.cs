/*
 * Exposes four auto-property backing fields of RayTracingMeshInstanceConfig by reference through
 * UnsafeAccessor: ray tracing mode, dynamic geometry, the acceleration structure build flags and
 * their override bool. Each call takes the config by ref, so writes land in the caller's struct.
 * If a Name no longer matches a backing field, the call throws MissingFieldException.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using UnityEngine.Rendering;

namespace Unity.Bindings.Generated
{
    internal static class UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingMeshInstanceConfig_ACCESSOR
    {
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<rayTracingMode>k__BackingField")]
        public static extern ref UnityEngine.Experimental.Rendering.RayTracingMode rayTracingMode(ref RayTracingMeshInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<dynamicGeometry>k__BackingField")]
        public static extern ref bool dynamicGeometry(ref RayTracingMeshInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<accelerationStructureBuildFlags>k__BackingField")]
        public static extern ref UnityEngine.Rendering.RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags(ref RayTracingMeshInstanceConfig owner);

        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "<accelerationStructureBuildFlagsOverride>k__BackingField")]
        public static extern ref bool accelerationStructureBuildFlagsOverride(ref RayTracingMeshInstanceConfig owner);
    }
}
