using System.Runtime.CompilerServices;
using UnityEngine.Bindings;
using UnityEngine.Rendering;

namespace UnityEngine.Shaders
{
    // Per-binding info as it lives in the shader.
    [NativeHeader("Modules/ShaderRuntime/Public/BindingInfo.h")]
    public struct BindingInfo
    {
        /// <summary>
        /// Field order and size follow the native struct, so fields must not be reordered or added.
        /// </summary>
        uint m_Slot;
        uint m_Field1;
        uint m_Field2;

        public uint Slot => m_Slot;
    }
}
