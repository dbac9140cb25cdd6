// Stand-in for the engine's UnityEngine.UIElements.EventBase and EventBase<T> as UI Toolkit's IL2CPP proxies use them: proxies wrapping a native object pointer; IMEEvent overrides Init.
// ReleasingResourcesEvent derives from a parameterless EventBase<T>, registers its factory with SetCreateFunction, and names EventCategory, its attribute and IProfilerIgnoredEvent.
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

        protected EventBase() : base(IntPtr.Zero) { }

        protected static void SetCreateFunction(Func<T> createMethod) { }

        public virtual void Init() { }
    }

    internal enum EventCategory
    {
        ReleaseResources
    }

    [AttributeUsage(AttributeTargets.Class)]
    internal class EventCategoryAttribute : Attribute
    {
        public EventCategoryAttribute(EventCategory category) { }
    }

    internal interface IProfilerIgnoredEvent
    {
    }
}
