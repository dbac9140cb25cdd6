/*
 * Flat, sequentially laid out counterpart of RayTracingAABBsInstanceConfig, in which the buffer
 * and the property block become IntPtr and the material becomes an EntityId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;
using UnityEngine.Rendering;

namespace Unity.Bindings.Generated
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingAABBsInstanceConfig_BLITTABLE
    {
        /// <summary>
        /// Sequential layout ties each offset to field order, so reordering these fields moves
        /// every later offset.
        /// </summary>
        public IntPtr aabbBuffer;
        public int aabbCount;
        public uint aabbOffset;
        public UnityEngine.Experimental.Rendering.RayTracingMode rayTracingMode;
        public bool dynamicGeometry;
        public bool opaqueMaterial;
        public EntityId material;
        public IntPtr materialProperties;
        public int layer;
        public uint mask;
        public RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags;
        public bool accelerationStructureBuildFlagsOverride;
    }
}
