// Stand-in for the engine's UnityEngine.IMECompositionMode: an enum the IL2CPP proxy InputWrapper (part 052) reads from native memory; no member is named.

namespace UnityEngine
{
    public enum IMECompositionMode
    {
    }
}
