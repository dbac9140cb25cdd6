// Stand-in for the uGUI package's UnityEngine.UI.Text (with the fork's HorzAlignment and VertAlignment) and FontData: the label settings and the generation settings built from them.
namespace UnityEngine.UI
{
    public partial class Text : MaskableGraphic
    {
        public enum HorzAlignment { Left, Center, Right }

        public enum VertAlignment { Top, Middle, Bottom }

        public string text { get; set; } = string.Empty;
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public float lineSpacing { get; set; } = 1f;
        public bool supportRichText { get; set; } = true;
        public bool resizeTextForBestFit { get; set; }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }

        public float pixelsPerUnit => canvas != null ? canvas.scaleFactor : 1f;

        /// <summary>
        /// textAnchor, color, pivot and scaleFactor keep their defaults here; uGUI fills them from
        /// alignment, color, the rect pivot and pixelsPerUnit.
        /// </summary>
        public TextGenerationSettings GetGenerationSettings(Vector2 extents) => new TextGenerationSettings
        {
            font = font,
            fontSize = fontSize,
            fontStyle = fontStyle,
            lineSpacing = lineSpacing,
            richText = supportRichText,
            resizeTextForBestFit = resizeTextForBestFit,
            horizontalOverflow = horizontalOverflow,
            verticalOverflow = verticalOverflow,
            generationExtents = extents,
        };
    }

    public partial class FontData
    {
    }
}
