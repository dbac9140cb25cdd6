// Stand-in for the engine's UnityEngine.UIElements.ObjectListPool as the IL2CPP proxies of part 052 use it: a proxy wrapping a native object pointer.
using System;

namespace UnityEngine.UIElements
{
    public class ObjectListPool<T> : Il2CppSystem.Object
    {
        public ObjectListPool(IntPtr pointer) : base(pointer) { }
    }
}
