// Stand-in for the engine's UnityEngine.UIElements.NavigationMoveEvent as UI Toolkit's IL2CPP proxies use it: a proxy wrapping a native object pointer; the debugger record reads its Direction.
using System;

namespace UnityEngine.UIElements
{
    public class NavigationMoveEvent : EventBase
    {
        public NavigationMoveEvent(IntPtr pointer) : base(pointer) { }

        public enum Direction
        {
        }
    }
}
