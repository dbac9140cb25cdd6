// Stand-in for the engine's UnityEngine.IMECompositionMode: an enum UI Toolkit's IL2CPP proxy InputWrapper reads from native memory; no member is named.

namespace UnityEngine
{
    public enum IMECompositionMode
    {
    }
}
