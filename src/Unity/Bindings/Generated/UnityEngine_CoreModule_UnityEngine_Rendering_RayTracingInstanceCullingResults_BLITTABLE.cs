/*
 * Sequential struct that pairs a MarshalledArray field, materialsCRC, with a transformsChanged
 * bool, in that order.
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
    internal struct UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingInstanceCullingResults_BLITTABLE
    {
        public MarshalledArray materialsCRC;
        public bool transformsChanged;
    }
}
