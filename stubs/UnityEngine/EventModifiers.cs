// Stand-in for the engine's UnityEngine.EventModifiers: an enum the IL2CPP proxies of part 052 read from native memory; no member is named there.

namespace UnityEngine
{
    public enum EventModifiers
    {
    }
}
