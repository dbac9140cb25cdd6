// Stand-in for the engine's UnityEngine.UIElements.TreeViewItemData as UI Toolkit's IL2CPP proxies use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed class TreeViewItemData<T> : Il2CppSystem.ValueType
    {
        public TreeViewItemData(IntPtr pointer) : base(pointer) { }
    }
}
