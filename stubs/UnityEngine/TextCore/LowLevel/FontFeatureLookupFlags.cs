// Stand-in for the engine's UnityEngine.TextCore.LowLevel.FontFeatureLookupFlags: the flags enum that the GlyphPairAdjustmentRecord proxy carries; no member is named.
namespace UnityEngine.TextCore.LowLevel
{
    public enum FontFeatureLookupFlags
    {
    }
}
