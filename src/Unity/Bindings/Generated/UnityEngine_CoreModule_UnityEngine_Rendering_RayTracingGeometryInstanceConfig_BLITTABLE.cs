/*
 * Flat, sequentially laid out counterpart of RayTracingGeometryInstanceConfig. The buffers and the
 * property block become IntPtr, the vertex attribute array becomes a MarshalledArray, and the
 * material and light probe proxy volume become EntityId values.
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
    internal struct UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingGeometryInstanceConfig_BLITTABLE
    {
        public IntPtr vertexBuffer;
        /// <summary>
        /// vertexAttributes is the only array-valued field and the only MarshalledArray in this
        /// struct.
        /// </summary>
        public MarshalledArray vertexAttributes;
        public uint vertexStart;
        public int vertexCount;
        public IntPtr indexBuffer;
        public uint indexStart;
        public int indexCount;
        public UnityEngine.Rendering.RayTracingSubMeshFlags subMeshFlags;
        public UnityEngine.Experimental.Rendering.RayTracingMode rayTracingMode;
        public bool dynamicGeometry;
        public EntityId material;
        public IntPtr materialProperties;
        public bool enableTriangleCulling;
        public bool frontTriangleCounterClockwise;
        public int layer;
        public uint renderingLayerMask;
        public uint mask;
        public MotionVectorGenerationMode motionVectorMode;
        public UnityEngine.Rendering.LightProbeUsage lightProbeUsage;
        /// <summary>
        /// Sequential layout fixes each offset by field order, so inserting or moving a field here
        /// shifts every field after it.
        /// </summary>
        public EntityId lightProbeProxyVolume;
        public RayTracingAccelerationStructureBuildFlags accelerationStructureBuildFlags;
        public bool accelerationStructureBuildFlagsOverride;
    }
}
