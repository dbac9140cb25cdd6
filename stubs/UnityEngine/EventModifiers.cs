// Stand-in for the engine's UnityEngine.EventModifiers: an enum UI Toolkit's IL2CPP proxies read from native memory; no member is named there.

namespace UnityEngine
{
    public enum EventModifiers
    {
    }
}
