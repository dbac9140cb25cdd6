// Stand-in for the engine's font engine types in UnityEngine.TextCore (FaceInfo, Glyph, GlyphMetrics, GlyphRect).
using System;

namespace UnityEngine.TextCore
{
    [Serializable]
    public struct FaceInfo
    {
        /// <summary>
        /// Unity's FaceInfo also carries ascent, descent, baseline and other metrics, as properties
        /// over private fields.
        /// </summary>
        public string familyName;
        public float pointSize;
        public float lineHeight;
    }

    [Serializable]
    public struct GlyphMetrics
    {
        public float width;
        public float height;
        public float horizontalBearingX;
        public float horizontalBearingY;
        public float horizontalAdvance;
    }

    [Serializable]
    public struct GlyphRect
    {
        public int x;
        public int y;
        public int width;
        public int height;
    }

    [Serializable]
    public class Glyph
    {
        public uint index { get; set; }
        public GlyphMetrics metrics { get; set; }
        public GlyphRect glyphRect { get; set; }
        public float scale { get; set; } = 1f;
        public int atlasIndex { get; set; }
    }
}
