// Stand-in for the engine's UnityEngine.TextCore.LowLevel.FontFeatureLookupFlags: the flags enum that part 039's GlyphPairAdjustmentRecord carries; no member is named.
namespace UnityEngine.TextCore.LowLevel
{
    public enum FontFeatureLookupFlags
    {
    }
}
