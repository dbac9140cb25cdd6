/*
 * Sequential struct that starts with two int render queue bounds, lower then upper, followed by
 * two MarshalledArray fields for optional shader tags and keywords.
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
    internal struct UnityEngine_CoreModule_UnityEngine_Rendering_RayTracingInstanceMaterialConfig_BLITTABLE
    {
        public int renderQueueLowerBound;
        public int renderQueueUpperBound;
        public MarshalledArray optionalShaderTags;
        public MarshalledArray optionalShaderKeywords;
    }
}
