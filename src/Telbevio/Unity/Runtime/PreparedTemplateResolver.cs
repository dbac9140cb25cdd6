using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Telbevio.Unity.Runtime {
    /// <summary>
    /// Matches game text against prepared keys that hold numbered placeholders such as "{0}", and
    /// puts the prepared paragraphs of the matched values into the template's paragraph.
    /// </summary>
    public sealed class PreparedTemplateResolver {
        private static readonly Regex Placeholder = new Regex(@"\{(\d+)\}");
        private readonly List<(string Template, Regex Pattern, int[] Slots)> templates = new();

        /// <summary>
        /// Keys without a placeholder are not templates and are skipped.
        /// </summary>
        public void Register(string key) {
            var slots = new List<int>();
            var pattern = new StringBuilder("^");
            int last = 0;
            foreach (Match match in Placeholder.Matches(key)) {
                pattern.Append(Regex.Escape(key.Substring(last, match.Index - last))).Append("(.+?)");
                slots.Add(int.Parse(match.Groups[1].Value));
                last = match.Index + match.Length;
            }
            if (slots.Count == 0)
                return;
            pattern.Append(Regex.Escape(key.Substring(last))).Append('$');
            templates.Add((key, new Regex(pattern.ToString(), RegexOptions.Singleline), slots.ToArray()));
        }

        /// <summary>
        /// The first registered template whose every captured value resolves to a paragraph wins.
        /// values holds the paragraph for placeholder n at index n.
        /// </summary>
        public bool TryMatch(string input, Func<string, LegacyParagraphLayout.Paragraph> resolve,
                out string template, out IReadOnlyList<LegacyParagraphLayout.Paragraph> values) {
            foreach (var (key, pattern, slots) in templates) {
                var match = pattern.Match(input);
                if (!match.Success)
                    continue;
                int count = 0;
                foreach (int slot in slots)
                    count = Math.Max(count, slot + 1);
                var resolved = new LegacyParagraphLayout.Paragraph[count];
                bool complete = true;
                for (int index = 0; index < slots.Length && complete; index++) {
                    var value = resolve(match.Groups[index + 1].Value);
                    complete = value != null && (resolved[slots[index]] == null ||
                        resolved[slots[index]].text == value.text);
                    resolved[slots[index]] = value;
                }
                if (!complete)
                    continue;
                template = key;
                values = resolved;
                return true;
            }
            template = null;
            values = null;
            return false;
        }

        /// <summary>
        /// Replaces each "{n}" in the paragraph with value n, characters, levels and reset marks
        /// alike.
        /// </summary>
        public static LegacyParagraphLayout.Paragraph Substitute(LegacyParagraphLayout.Paragraph paragraph,
                IReadOnlyList<LegacyParagraphLayout.Paragraph> values) {
            var text = new StringBuilder();
            var levels = new List<int>();
            var reset = new List<bool>();
            int last = 0;
            void Copy(LegacyParagraphLayout.Paragraph source, int start, int length) {
                text.Append(source.text, start, length);
                for (int index = start; index < start + length; index++) {
                    levels.Add(source.levels[index]);
                    reset.Add(source.trailing_reset[index]);
                }
            }
            foreach (Match match in Placeholder.Matches(paragraph.text)) {
                int slot = int.Parse(match.Groups[1].Value);
                if (slot >= values.Count || values[slot] == null)
                    continue;
                Copy(paragraph, last, match.Index - last);
                Copy(values[slot], 0, values[slot].text.Length);
                last = match.Index + match.Length;
            }
            Copy(paragraph, last, paragraph.text.Length - last);
            return new LegacyParagraphLayout.Paragraph {
                text = text.ToString(), levels = levels.ToArray(), trailing_reset = reset.ToArray()
            };
        }
    }
}
