/*
 * Blittable struct holding a single MarshalledArray field, laid out sequentially so its memory
 * layout follows declaration order exactly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Scripting;

namespace Unity.Bindings.Generated
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct UnityEngine_CoreModule_UnityEngine_Experimental_Rendering_ShaderWarmupSetup_BLITTABLE
    {
        public MarshalledArray vdecl;
    }
}
