// Stand-in for the engine's UnityEngine.UIElements.VisualTreeHierarchyFlagsUpdater as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer; VisualTreeWorldSpaceHierarchyFlagsUpdater overrides Update.
using System;

namespace UnityEngine.UIElements
{
    public abstract class VisualTreeHierarchyFlagsUpdater : Il2CppSystem.Object
    {
        public VisualTreeHierarchyFlagsUpdater(IntPtr pointer) : base(pointer) { }

        public abstract void Update();
    }
}
