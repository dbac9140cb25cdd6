// Stand-in for the engine's legacy text layout (Font glyph metrics, CharacterInfo, TextGenerator measuring, TextGenerationSettings, UIVertex and the text enums): every glyph's advance is half the font size, and a glyph is known once requested at that size and style.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public enum HorizontalWrapMode { Wrap, Overflow }

    public enum VerticalWrapMode { Truncate, Overflow }

    public partial class Font
    {
        readonly HashSet<(char, int, FontStyle)> m_Requested = new HashSet<(char, int, FontStyle)>();

        public Font() { }

        internal static int Advance(int size) => size / 2;

        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
            foreach (char c in characters)
                m_Requested.Add((c, size, style));
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = default;
            if (!m_Requested.Contains((ch, size, style)))
                return false;
            info = new CharacterInfo { advance = Advance(size), minX = 0, maxX = Advance(size) };
            return true;
        }
    }

    public partial struct CharacterInfo
    {
        public int advance;
        public int minX;
        public int maxX;
    }

    public partial struct TextGenerationSettings
    {
        public Font font;
        public int fontSize;
        public FontStyle fontStyle;
        public float lineSpacing;
        public bool richText;
        public bool resizeTextForBestFit;
        public HorizontalWrapMode horizontalOverflow;
        public VerticalWrapMode verticalOverflow;
        public Vector2 generationExtents;
    }

    // Lines break only at '\n'; a rich-text tag takes no width.
    public partial class TextGenerator : IDisposable
    {
        public TextGenerator() { }

        /// <summary>
        /// Unlike Unity, never wraps when horizontalOverflow is Wrap. Example:
        /// "ab\n&lt;b&gt;c&lt;/b&gt;", size 20, richText gives max(20, 10) = 20.
        /// </summary>
        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            float widest = 0;
            foreach (var line in str.Split('\n'))
                widest = Math.Max(widest, LineWidth(line, settings));
            return widest;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            int lines = str.Split('\n').Length;
            // Three lines, size 20, spacing 1.5: 20 + 2*20*1.5 = 80.
            return settings.fontSize + (lines - 1) * settings.fontSize * settings.lineSpacing;
        }

        static float LineWidth(string line, TextGenerationSettings settings)
        {
            float width = 0;
            bool tag = false;
            foreach (char c in line)
            {
                // Any '<' opens a tag, even one Unity prints as text; an unclosed tag zeroes the
                // rest of the line.
                if (settings.richText && (c == '<' || tag))
                {
                    tag = c != '>';
                    continue;
                }
                width += Font.Advance(settings.fontSize);
            }
            return width;
        }

        public void Dispose() { }
    }

    public partial struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector4 uv0;
    }
}
