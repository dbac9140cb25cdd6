/*
 * Declares the generator's buffers and state. These include static mesh arrays for vertices,
 * colors, UVs, normals, tangents, properties, link and icon ids, and triangles. It also holds a
 * pool of rich-text style records, table scratch arrays, preferred sizes with dirty flags, and
 * per-character and per-line results with their counts. Character property bits are power-of-two
 * constants, so several can be combined in one mask.
 */
using UnityEngine.UI;

namespace UnityEngine.UI.Renrevex
{
	public class TextGenerator
	{
		/// <summary>
		/// These buffers are static, so every TextGenerator instance reads and writes the same
		/// arrays.
		/// </summary>
		public static Vector3[] s_TextVerts;
		public static Color32[] s_TextColors;
		public static Color32[] s_TextWhiteColors;
		public static Vector2[] s_TextUV0s;
		public static Vector3[] s_TextNormals;
		public static Vector4[] s_TextTangents;
		public static uint[] s_TextProps;
		public static int[] s_TextLinkIds;
		public static uint[] s_TextIconIds;
		public static int[] s_TextTriangles;

		/// <summary>
		/// Style records are kept in a pool array, with an integer cursor stored beside it.
		/// </summary>
		public TextGenerator.RichTextStyle[] style_pool;
		public int style_cursor;

		public static float[] tmpTableColWidths;
		public static float[] tmpTableRowHeights;
		public static float[] tmpTableColCoords;
		public static float[] tmpTableRowCoords;

		public float preferredWidth;
		public float preferredHeight;
		public float truncatedPreferredWidth;
		public float truncatedPreferredHeight;
		public bool preferredWidthDirty;
		public bool preferredHeightDirty;
		public Text textComponent;
		public bool geometryInfoDirty;

		public TextCharInfo[] charInfos;
		public TextLineInfo[] lineInfos;
		public int charInfoCount;
		public int lineInfoCount;

		/// <summary>
		/// Each flag constant is a distinct power of two, so flags combine with bitwise OR and are
		/// tested with AND. Values up to 32768 fit this ushort table.
		/// </summary>
		public static ushort[] charProperties;
		public const ushort FULL_WIDTH_PROP = 1;
		public const ushort CAPITAL_LATIN_PROP = 2;
		public const ushort LATIN_PROP = 4;
		public const ushort AVOIDS_LINE_END_PROP = 8;
		public const ushort AVOIDS_LINE_START_PROP = 16;
		public const ushort PREFERS_PARA_INDENT_PROP = 32;
		public const ushort CHECK_PARA_INDENT_PROP = 64;
		public const ushort WHITE_SPACE_PROP = 128;
		public const ushort NUMBER_PROP = 256;
		public const ushort PREFERS_LINE_BREAK_HYPHEN_PROP = 512;
		public const ushort AVOID_MIX_EMBED_SPACE_PROP = 1024;
		public const ushort PREFERS_LINE_KEEPING_PROP = 2048;
		public const ushort CAN_START_LINE_IN_WORD_PROP = 4096;
		public const ushort NON_BREAKABLE_PROP = 8192;
		public const ushort LEFT_FLEXIBLE_PROP = 16384;
		public const ushort RIGHT_FLEXIBLE_PROP = 32768;
		/// <summary>
		/// From 65536 upward the flags exceed the ushort range, so they are typed uint and cannot
		/// be stored in charProperties.
		/// </summary>
		public const uint NEW_WORD_PROP = 65536u;
		public const uint FIRST_QUAD_PROP = 131072u;
		public const uint LAST_QUAD_PROP = 262144u;
		public const uint ICON_PROP = 524288u;
		public const uint ICON_SHOW_NAME_PROP = 1048576u;

		public enum RichTextType
		{
			None,
			Italic,
			Color,
			Tint,
			Size,
			Sup,
			Sub,
			Sqrt,
			Box,
			Link
		}

		public class RichTextStyle
		{
			public TextGenerator.RichTextType scope;

			public bool bold;

			public bool italic;

			public float size;

			public Color32 color;

			public int linkId;

			public int level;

			public int startIndex;

			public int startVertexIndex;

			public char signchar;

			/// <summary>
			/// The prev reference lets style records link into a chain of earlier styles.
			/// </summary>
			public TextGenerator.RichTextStyle prev;
		}
	}
}
