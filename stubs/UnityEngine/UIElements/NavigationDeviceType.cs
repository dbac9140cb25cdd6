// Stand-in for the engine's UnityEngine.UIElements.NavigationDeviceType: an enum UI Toolkit's IL2CPP proxies read from native memory; no member is named.

namespace UnityEngine.UIElements
{
    public enum NavigationDeviceType
    {
    }
}
