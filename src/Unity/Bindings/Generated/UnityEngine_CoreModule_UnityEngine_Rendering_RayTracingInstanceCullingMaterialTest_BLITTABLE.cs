/*
 * Sequential struct holding three MarshalledArray fields in fixed order: required shader passes,
 * denied shader passes, then required shader tags.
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
    internal struct UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingInstanceCullingMaterialTest_BLITTABLE
    {
        public MarshalledArray requiredShaderPasses;
        public MarshalledArray deniedShaderPasses;
        public MarshalledArray requiredShaderTags;
    }
}
