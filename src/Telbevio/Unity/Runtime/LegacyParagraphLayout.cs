using System;
using System.Collections.Generic;
using System.Text;

namespace Telbevio.Unity.Runtime {
    /// <summary>
    /// Breaks a prepared bidirectional paragraph into lines and gives each line in visual order,
    /// for a text renderer that draws left to right and knows no bidi.
    /// </summary>
    public static class LegacyParagraphLayout {
        /// <summary>
        /// Logical text with one embedding level per character. trailing_reset marks characters
        /// (whitespace) that take the paragraph level when they end a line.
        /// </summary>
        public sealed class Paragraph {
            public string text;
            public int[] levels;
            public bool[] trailing_reset;
        }

        public sealed class Line {
            public int Start, Length;
            public string VisualText;
        }

        /// <summary>
        /// Greedy wrap at spaces: trailing spaces do not count toward the width. A word wider than
        /// the width throws ArgumentException.
        /// </summary>
        public static IReadOnlyList<Line> Wrap(Paragraph paragraph,
                IReadOnlyDictionary<int, float> advances, float width) {
            string text = paragraph.text;
            if (paragraph.levels.Length != text.Length || paragraph.trailing_reset.Length != text.Length)
                throw new ArgumentException("Paragraph levels do not match its text.");
            int baseLevel = 0;
            if (text.Length != 0) {
                baseLevel = int.MaxValue;
                foreach (int level in paragraph.levels)
                    baseLevel = Math.Min(baseLevel, level);
            }
            var lines = new List<Line>();
            int start = 0;
            while (start < text.Length || lines.Count == 0) {
                int end = start;
                float used = 0f;
                while (end < text.Length) {
                    int wordEnd = end;
                    float word = 0f;
                    while (wordEnd < text.Length && text[wordEnd] != ' ')
                        word += advances[text[wordEnd++]];
                    if (end != start && used + word > width)
                        break;
                    if (word > width)
                        throw new ArgumentException("Word wider than the line width.");
                    used += word;
                    while (wordEnd < text.Length && text[wordEnd] == ' ')
                        used += advances[text[wordEnd++]];
                    end = wordEnd;
                }
                lines.Add(Visual(paragraph, start, end - start, baseLevel));
                start = end;
            }
            return lines;
        }

        /// <summary>
        /// Resets the line's trailing marked characters to the paragraph level, then reverses every
        /// run at or above each level, from the highest level down to the lowest odd one.
        /// </summary>
        private static Line Visual(Paragraph paragraph, int start, int length, int baseLevel) {
            var levels = new int[length];
            Array.Copy(paragraph.levels, start, levels, 0, length);
            for (int i = length - 1; i >= 0 && paragraph.trailing_reset[start + i]; i--)
                levels[i] = baseLevel;
            var order = new int[length];
            int highest = 0, lowestOdd = int.MaxValue;
            for (int i = 0; i < length; i++) {
                order[i] = start + i;
                highest = Math.Max(highest, levels[i]);
                if (levels[i] % 2 == 1)
                    lowestOdd = Math.Min(lowestOdd, levels[i]);
            }
            for (int level = highest; level >= lowestOdd; level--)
                for (int i = 0; i < length; i++) {
                    if (levels[i] < level)
                        continue;
                    int runEnd = i;
                    while (runEnd + 1 < length && levels[runEnd + 1] >= level)
                        runEnd++;
                    Array.Reverse(order, i, runEnd - i + 1);
                    Array.Reverse(levels, i, runEnd - i + 1);
                    i = runEnd;
                }
            var visual = new StringBuilder(length);
            foreach (int index in order)
                visual.Append(paragraph.text[index]);
            return new Line { Start = start, Length = length, VisualText = visual.ToString() };
        }
    }
}
