/*
 * Bundles the font, size, style, color, anchor, extents and spacing fields into a plain value-type
 * settings record.
 */
namespace UnityEngine.UI.Renrevex
{
	public struct TextGenerationMinimalSettings
	{
		public Font font;
		public Vector2 pivot;
		public Vector2 generationExtents;
		public TextAnchor textAnchor;
		public int fontSize;
		public FontStyle fontStyle;
		public bool use2xTexture;
		public Color color;
		public float charSpacing;
	}
}
