/*
 * Gathers the options for text generation into one value type. It covers font and extents, wrap
 * modes, rich-text and palette colors for links, icons and boxes, spacing and line-breaking
 * tuning, outline values, table geometry, icon and check-box adjustments, and flags for
 * preferred-size calculation and composition-string display. Because it is a struct, assignment
 * copies it, but its array and object fields still refer to shared instances.
 */
using UnityEngine.UI;

namespace UnityEngine.UI.Renrevex
{
	public struct TextGenerationSettings
	{
		public Font font;
		public Vector2 pivot;
		public Vector2 generationExtents;
		public HorizontalWrapMode horizontalOverflow;
		public VerticalWrapMode verticalOverflow;
		public bool truncateWithEllipsis;
		public bool updateBounds;
		public bool resizeTextForBestFit;
		public TextAnchor textAnchor;
		public FontStyle fontStyle;
		public float scaleFactor;
		public bool richText;
		public bool colorText;
		public float lineSpacing;
		public int fontSize;
		/// <summary>
		/// Most colors here are Color32 with byte channels, while tableLineColor further down is a
		/// float Color.
		/// </summary>
		public Color32 color;
		public Color32 linkColor;
		public Color32 linkHoverColor;
		public Color32 linkPressColor;
		public Color32 iconHoverColor;
		public Color32 iconPressColor;
		public Color32 iconTextNormalColor;
		public Color32 iconTextHoverColor;
		public Color32 iconTextPressColor;
		public Color32 boxOffColor;
		public Color32 boxOnColor;
		public Color32 boxHoverColor;
		public Color32 boxPressColor;
		public Color32 boxDisableColor;
		public bool alignByGeometry;
		public float wideCharSpacing;
		public float latinCharSpacing;
		public float wordSpacing;
		public float paraSpacing;
		public float mixEmbedSpacing;
		public int smartLineBreakThreshold;
		public bool lineBreakAutoHyphen;
		public bool lineBreakSmartAdjust;
		public int lineBreakCharSpacingAdjustMax;
		public int lineBreakWordSpacingAdjustMax;
		public int lineBreakWideCharSpacingAdjustMax;
		public int lineBreakWidePuncSpacingAdjustMax;
		public float chineseParaIndent;
		public bool forceMonospace;
		public bool use2xTexture;
		/// <summary>
		/// The two distance and two opacity Vector4 fields give eight components for each kind.
		/// </summary>
		public Vector4 outlineDists0;
		public Vector4 outlineDists1;
		public Vector4 outlineOpacities0;
		public Vector4 outlineOpacities1;
		public bool outlineAlphaInherit;
		/// <summary>
		/// Copying the struct copies only these array references, so a change to an element shows
		/// through every copy.
		/// </summary>
		public float[] tableColWidths;
		public float[] tableRowHeights;
		public Text.HorzAlignment[] tableColAlignments;
		public Text.VertAlignment[] tableRowAlignments;
		public Vector4 tableCellPadding;
		public Color tableLineColor;
		public bool tableLineTint;
		/// <summary>
		/// Like the arrays, this is a reference, so copies of the settings share one mapping
		/// object.
		/// </summary>
		public TextIconMapping iconMapping;
		public Vector4 iconBias;
		public bool useTokenMapping;
		public bool useCheckBox;
		public Vector2 checkBoxSizeAdjust;
		public Vector2 checkBoxOffsetAdjust;
		public Vector2 wideCharStretch;
		public Vector2 latinCharStretch;
		public Vector2 capitalCharStretch;
		public bool eventTriggerNeeded;
		public bool calcPreferredWidth;
		public bool calcPreferredHeight;
		public int lineCount;
		public int extraLineSpacingInPixel;
		public int caretPosition;
		public int compositionStringLength;
		public Color32 compositionStringColor;
	}
}
