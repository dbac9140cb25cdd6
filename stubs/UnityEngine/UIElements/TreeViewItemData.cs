// Stand-in for the engine's UnityEngine.UIElements.TreeViewItemData as the IL2CPP proxies of part 052 use it: a boxed native value.
using System;

namespace UnityEngine.UIElements
{
    public sealed class TreeViewItemData<T> : Il2CppSystem.ValueType
    {
        public TreeViewItemData(IntPtr pointer) : base(pointer) { }
    }
}
