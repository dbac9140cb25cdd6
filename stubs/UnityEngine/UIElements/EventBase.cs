// Stand-in for the engine's UnityEngine.UIElements.EventBase and EventBase<T> as the IL2CPP proxies of part 052 use them: proxies wrapping a native object pointer; IMEEvent overrides Init.
using System;

namespace UnityEngine.UIElements
{
    public abstract class EventBase : Il2CppSystem.Object
    {
        public EventBase(IntPtr pointer) : base(pointer) { }
    }

    public abstract class EventBase<T> : EventBase
    {
        public EventBase(IntPtr pointer) : base(pointer) { }

        public abstract void Init();
    }
}
