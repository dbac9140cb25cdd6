// Stand-in for the engine's UnityEngine.KeyCode: an enum UI Toolkit's IL2CPP proxies read from native memory, and the keys the uGUI fork's undo controller polls.

namespace UnityEngine
{
    public enum KeyCode
    {
        Space = 32,
        Y = 121,
        Z = 122,
        RightControl = 305,
        LeftControl = 306,
        RightAlt = 307,
        LeftAlt = 308,
    }
}
