// Stand-in for the engine's UnityEngine.UIElements.StyleSheets.StylePropertyId: an enum UI Toolkit's IL2CPP proxies read from native memory; no member is named.

namespace UnityEngine.UIElements.StyleSheets
{
    public enum StylePropertyId
    {
    }
}
