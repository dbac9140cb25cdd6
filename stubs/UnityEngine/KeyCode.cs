// Stand-in for the engine's UnityEngine.KeyCode: an enum the IL2CPP proxies of part 052 read from native memory; no member is named there.

namespace UnityEngine
{
    public enum KeyCode
    {
    }
}
