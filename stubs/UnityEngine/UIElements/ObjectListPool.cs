// Stand-in for the engine's UnityEngine.UIElements.ObjectListPool as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class ObjectListPool<T> : Il2CppSystem.Object
    {
        public ObjectListPool(IntPtr pointer) : base(pointer) { }
    }
}
