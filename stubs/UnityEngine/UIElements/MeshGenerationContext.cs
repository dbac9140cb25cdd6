// Stand-in for the engine's UnityEngine.UIElements.MeshGenerationContext as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class MeshGenerationContext : Il2CppSystem.Object
    {
        public MeshGenerationContext(IntPtr pointer) : base(pointer) { }
    }
}
