// Stand-in for the engine's UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord until part 039's proxy half of this partial is built.
namespace UnityEngine.TextCore.LowLevel
{
    public partial struct GlyphPairAdjustmentRecord
    {
    }
}
