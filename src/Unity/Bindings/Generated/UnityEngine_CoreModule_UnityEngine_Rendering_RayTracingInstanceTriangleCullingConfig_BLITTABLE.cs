/*
 * Sequential struct that holds one MarshalledArray of optional double-sided shader keywords,
 * followed by three bool flags in declaration order.
 */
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
    internal struct UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingInstanceTriangleCullingConfig_BLITTABLE
    {
        public MarshalledArray optionalDoubleSidedShaderKeywords;
        public bool frontTriangleCounterClockwise;
        public bool checkDoubleSidedGIMaterial;
        public bool forceDoubleSided;
    }
}
