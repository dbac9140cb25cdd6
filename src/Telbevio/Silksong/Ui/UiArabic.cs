/*
 * Rewrites the text of legacy Unity UI Text labels that contain Arabic into prepared visual-order
 * lines read from an embedded binary resource, and shrinks the font until the result fits the
 * label's rect. Prepare is the entry point. It loads the resource once into Records and the
 * template resolver, and keeps per-label State in a weak table holding the label's own settings.
 * It then picks pieces by exact, normalized or template match and tries font sizes from the
 * requested one downward, using Render to break paragraphs with measured glyph advances. Align
 * later shifts the generated mesh so the glyph ink sits where the stored alignment says. Labels
 * whose text stops qualifying get their saved settings restored and their state dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Telbevio.Unity.Runtime;
using L = Telbevio.Unity.Runtime.LegacyParagraphLayout;

namespace Telbevio.Silksong.Ui {
    public static class UiArabic {
        /// <summary>
        /// Per-label state shared between Prepare and Align; keys are held weakly, so an entry does
        /// not keep a destroyed label alive.
        /// </summary>
        private static readonly ConditionalWeakTable<Text, State> States = new();
        /// <summary>
        /// Maps each expected source string to its pieces; after Load it also holds the normalized
        /// form of each key, when that form is unique and not already an exact key.
        /// </summary>
        private static readonly Dictionary<string, Piece[]> Records =
            new(StringComparer.Ordinal);
        private static readonly PreparedTemplateResolver Templates = new();
        /// <summary>
        /// _loaded turns true only after a complete Load; _failed makes every later Prepare return
        /// at once; _preparing makes a Prepare call made while another is running return
        /// immediately.
        /// </summary>
        private static bool _loaded, _failed, _preparing;

        /// <summary>
        /// Load fills exactly one of Literal or Paragraph; Render throws on a piece with neither.
        /// </summary>
        public sealed class Piece {
            public string Literal;
            public L.Paragraph Paragraph;
        }

        /// <summary>
        /// Requested, Alignment, Spacing, BestFit, Wrap and Vertical hold the label's own values,
        /// while Applied, AppliedAlignment and Output hold what Prepare last wrote, so a later
        /// outside change can be told apart from Prepare's own write; Width, Height, Font and Style
        /// let an unchanged layout be skipped.
        /// </summary>
        private sealed class State {
            public string Input = "";
            public string Output = "";
            public int  Requested, Applied;
            public TextAnchor Alignment, AppliedAlignment;
            public bool SideParagraph, WarnedMissing;
            public Piece[] Pieces = Array.Empty<Piece>();
            public bool BestFit;
            public float Spacing;
            public HorizontalWrapMode Wrap;
            public VerticalWrapMode Vertical;
            public float Width, Height;
            public Font Font;
            public FontStyle Style;
            public string LastWarning = "";
        }

        /// <summary>
        /// True if any UTF-16 unit lies in the Arabic block or the Arabic presentation-form ranges;
        /// one such character is enough.
        /// </summary>
        private static bool Arabic(string value) =>
            value.Any(c =>
                (c >= 0x0600 && c <= 0x06FF) ||
                (c >= 0xFB50 && c <= 0xFDFF) ||
                (c >= 0xFE70 && c <= 0xFEFF));

        /// <summary>
        /// Value resolver for template matching: yields a paragraph only when the record for that
        /// visual text has exactly one piece, and null otherwise, including when that single piece
        /// is a literal.
        /// </summary>
        private static L.Paragraph ResolveValue(string visual) {
            Piece[] record;
            return Records.TryGetValue(visual, out record) && record.Length == 1 ?
                record[0].Paragraph : null;
        }

        /// <summary>
        /// Example: " a&lt;br&gt;b\r\n" becomes "a\nb", so line-break spelling and outer whitespace
        /// do not block a lookup.
        /// </summary>
        private static string Normalize(string text) =>
            text.Replace("<br>", "\n").Replace("\r\n", "\n").Trim();

        /// <summary>
        /// Called with a label whose text may have changed; recomputes the text, font size,
        /// alignment and overflow modes it should show, and writes them through the TELBEVIOApply_
        /// setters.
        /// </summary>
        public static void Prepare(Text label) {
            if (_preparing || _failed || label == null || label.font == null)
                return;

            string current;
            // A failure during the first Load disables this code for the rest of the run.
            try {
                Load();
            } catch (Exception error) {
                _failed = true;
                Debug.LogError("TELBEVIO UI paragraph data unavailable: " + error);
                return;
            }
            current = label.text ?? "";
            // Text with no Arabic that is neither the special literal nor a known record is left
            // alone; if Prepare had handled this label before, its saved settings are put back.
            if (!Arabic(current) && current != "patch-site.example" && !Records.ContainsKey(current)) {
                State native;
                if (States.TryGetValue(label, out native)) {
                    // Size and alignment are restored only while the label still shows what
                    // Prepare applied; a value changed from outside since then is kept.
                    if (label.fontSize == native.Applied)
                        label.TELBEVIOApply_fontSize(native.Requested);
                    if (label.alignment == native.AppliedAlignment)
                        label.TELBEVIOApply_alignment(native.Alignment);
                    label.TELBEVIOApply_lineSpacing(native.Spacing);
                    label.TELBEVIOApply_resizeTextForBestFit(native.BestFit);
                    label.TELBEVIOApply_horizontalOverflow(native.Wrap);
                    label.TELBEVIOApply_verticalOverflow(native.Vertical);
                    States.Remove(label);
                }
                return;
            }

            _preparing = true;
            try {
                Load();
                var state = States.GetOrCreateValue(label);
                string input = current;
                // When the label's text equals the last Output, it is Prepare's own rendering and
                // not new input.
                bool changed = input != state.Output;
                if (changed) {
                    state.Input = input;
                    // The requested size is taken from the label on first use, or when something
                    // other than Prepare changed the font size.
                    if (state.Requested == 0 || label.fontSize != state.Applied)
                        state.Requested = label.fontSize;
                    // An empty Output means nothing has been applied yet, so the label's untouched
                    // settings are captured here once.
                    if (state.Output.Length == 0) {
                        state.Alignment = label.alignment;
                        // alignment % 3 == 0 picks the left column (UpperLeft, MiddleLeft,
                        // LowerLeft); such description labels later get their anchor moved to the
                        // right column.
                        state.SideParagraph = (int)label.alignment % 3 == 0 &&
                            ((UnityEngine.Object)label).name is
                                "Description" or "DescriptionText" or "DescText";
                        state.BestFit = label.resizeTextForBestFit;
                        state.Spacing = label.lineSpacing;
                        state.Wrap = label.horizontalOverflow;
                        state.Vertical = label.verticalOverflow;
                    } else if (label.alignment != state.AppliedAlignment) {
                        state.Alignment = label.alignment;
                    }
                    // Lookup order is exact text, then normalized text, and then no pieces.
                    state.Pieces = Records.TryGetValue(input, out var exact) ? exact
                        : Records.TryGetValue(Normalize(input), out var normalized) ? normalized
                        : Array.Empty<Piece>();
                    // Template fallback: the matched template's record is copied, with literals
                    // kept as they are and each paragraph replaced by one with the matched values
                    // substituted.
                    if (state.Pieces.Length == 0 && Templates.TryMatch(input,
                        ResolveValue, out var template, out var values))
                        state.Pieces = Records[template].Select(p => p.Paragraph == null ? p :
                            new Piece { Paragraph = PreparedTemplateResolver.Substitute(
                                p.Paragraph, values) }).ToArray();
                } else {
                    // For unchanged text, only outside edits to size and alignment are picked up.
                    if (label.fontSize != state.Applied)
                        state.Requested = label.fontSize;
                    if (label.alignment != state.AppliedAlignment)
                        state.Alignment = label.alignment;
                }
                // Warned once per label state, reporting only the name and length, not the text.
                if (state.Pieces.Length == 0 && Arabic(state.Input) && !state.WarnedMissing) {
                    Debug.LogWarning("TELBEVIO UI prepared paragraph lookup missing: " +
                        ((UnityEngine.Object)label).name + "; characters=" + state.Input.Length);
                    state.WarnedMissing = true;
                }
                var rect = label.rectTransform.rect;
                // An empty rect means layout has not run yet; the state stays and a later call
                // tries again.
                if (rect.width <= 0f || rect.height <= 0f || state.Requested <= 0)
                    return;
                // Skips work when neither the text nor any layout input differs from the last
                // application.
                if (!changed && rect.width == state.Width && rect.height == state.Height &&
                    label.fontSize == state.Applied && state.Font == label.font &&
                    state.Style == label.fontStyle && label.alignment == state.AppliedAlignment)
                    return;
                state.Width = rect.width;
                state.Height = rect.height;
                state.Font = label.font;
                state.Style = label.fontStyle;

                // Collects every character to measure: for raw text with no pieces and for
                // literals, control characters and angle brackets are left out; paragraph text is
                // taken whole.
                string source = state.Input;
                var needed = new HashSet<char>();
                if (state.Pieces.Length == 0) {
                    foreach (char c in source)
                        if (!char.IsControl(c) && c != '<' && c != '>')
                            needed.Add(c);
                }
                foreach (var piece in state.Pieces) {
                    if (piece.Paragraph != null)
                        foreach (char c in piece.Paragraph.text)
                            needed.Add(c);
                    else if (piece.Literal != null)
                        foreach (char c in piece.Literal)
                            if (!char.IsControl(c) && c != '<' && c != '>')
                                needed.Add(c);
                }
                string required = new string(needed.ToArray());
                // The size floor is 60% of the requested size rounded up, at least 10 and never
                // above the requested size: 30 gives 18, 14 gives 10, and 8 stays 8.
                int minimum = Math.Min(state.Requested,
                    Math.Max(10, (int)Math.Ceiling(state.Requested * 0.6)));
                // The special literal gets a floor of 18, or the requested size if that is
                // smaller.
                if (state.Input == "patch-site.example")
                    minimum = Math.Min(state.Requested, 18);
                string visual = source;
                int chosen = state.Requested;
                bool fits = false;
                using var layout = new TextGenerator();
                // Each pass keeps its candidate in visual and chosen, so if no size fits, the text
                // measured at the smallest tried size is applied.
                for (int size = state.Requested; size >= minimum; size--) {
                    // Puts the glyphs at this size into the font texture before GetCharacterInfo
                    // reads their metrics.
                    label.font.RequestCharactersInTexture(required, size, label.fontStyle);
                    var advances = new Dictionary<int, float>();
                    foreach (char c in needed) {
                        // Format characters such as joiners and direction marks take no width when
                        // lines are broken.
                        if (char.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.Format) {
                            advances[c] = 0f;
                            continue;
                        }
                        CharacterInfo info;
                        // A missing glyph aborts the whole Prepare through the outer catch; it
                        // does not just skip this size.
                        if (!label.font.GetCharacterInfo(c, out info, size, label.fontStyle))
                            throw new InvalidDataException(
                                "Native Katibeh glyph unavailable U+" + ((int)c).ToString("X4"));
                        advances[c] = Math.Max(0, info.advance);
                    }
                    string candidate = source;
                    try {
                        // Paragraphs are broken to the rect width only when the label wraps;
                        // otherwise the width limit is float.MaxValue.
                        candidate = state.Pieces.Length != 0
                            ? Render(state.Pieces, advances, state.Wrap == HorizontalWrapMode.Wrap
                                ? rect.width : float.MaxValue)
                            : source.Replace("<br>", "\n");
                    } catch (ArgumentException) {
                        continue;
                    }
                    // Measuring with best fit off and both overflows on gives the candidate's
                    // natural size at this font size.
                    var settings = label.GetGenerationSettings(new Vector2(rect.width, rect.height));
                    settings.fontSize = size;
                    settings.resizeTextForBestFit = false;
                    settings.horizontalOverflow = HorizontalWrapMode.Overflow;
                    settings.verticalOverflow = VerticalWrapMode.Overflow;
                    settings.lineSpacing = candidate.IndexOf('\n') >= 0 ?
                        Math.Max(1f, state.Spacing) : 1f;
                    float width = layout.GetPreferredWidth(candidate, settings) / label.pixelsPerUnit;
                    // Preferred width can undercount glyphs whose ink extends past their advance,
                    // so the larger of the two widths is used.
                    width = Math.Max(width, InkWidth(candidate, label.font, size, label.fontStyle));
                    float height = layout.GetPreferredHeight(candidate, settings) / label.pixelsPerUnit;
                    // An overflow label that is too wide gets one more try with paragraphs broken
                    // at the rect width; the result is kept only if its height still fits.
                    if (width > rect.width + 0.01f &&
                        state.Wrap == HorizontalWrapMode.Overflow && state.Pieces.Length != 0) {
                        try {
                            string compact = Render(state.Pieces, advances, rect.width);
                            settings.lineSpacing = Math.Max(1f, state.Spacing);
                            float compactHeight = layout.GetPreferredHeight(
                                compact, settings) / label.pixelsPerUnit;
                            if (compactHeight <= rect.height + 0.01f) {
                                candidate = compact;
                                height = compactHeight;
                                width = layout.GetPreferredWidth(
                                    compact, settings) / label.pixelsPerUnit;
                                width = Math.Max(width, InkWidth(
                                    compact, label.font, size, label.fontStyle));
                            }
                        } catch (ArgumentException) {}
                    }
                    // A tolerance of 0.01 absorbs rounding; with vertical overflow, height does
                    // not count.
                    bool candidateFits = width <= rect.width + 0.01f &&
                        (height <= rect.height + 0.01f || state.Vertical == VerticalWrapMode.Overflow);
                    visual = candidate;
                    chosen = size;
                    if (candidateFits) {
                        fits = true;
                        break;
                    }
                }
                // The overflow warning is written once per input text.
                if (!fits && state.LastWarning != state.Input) {
                    Debug.LogWarning("TELBEVIO UI text exceeds original frame: " +
                        ((UnityEngine.Object)label).name + " " + rect.width + "x" + rect.height);
                    state.LastWarning = state.Input;
                }
                label.TELBEVIOApply_fontSize(chosen);
                // A side paragraph anchored on the left column is moved to the right one:
                // MiddleLeft (3) + 2 = MiddleRight (5).
                int alignment = (int)state.Alignment;
                if (alignment % 3 == 0 && state.SideParagraph)
                    alignment += 2;
                label.TELBEVIOApply_alignment((TextAnchor)alignment);
                // Read back from the label so the next comparison uses the value the label
                // actually reports.
                state.AppliedAlignment = label.alignment;
                label.TELBEVIOApply_resizeTextForBestFit(false);
                label.TELBEVIOApply_lineSpacing(visual.IndexOf('\n') >= 0 ?
                    Math.Max(1f, state.Spacing) : state.Spacing);
                // Horizontal overflow is forced only for prepared pieces, whose lines are already
                // broken.
                if (state.Pieces.Length != 0)
                    label.TELBEVIOApply_horizontalOverflow(HorizontalWrapMode.Overflow);
                label.TELBEVIOApply_verticalOverflow(VerticalWrapMode.Overflow);
                // Writing only on a difference avoids redundant text assignments.
                if (label.text != visual)
                    label.TELBEVIOApply_text(visual);
                state.Applied = chosen;
                state.Output = visual;
            } catch (Exception error) {
                Debug.LogError("TELBEVIO legacy UI Arabic failed: " + error);
                if (!_loaded)
                    _failed = true;
            } finally {
                _preparing = false;
            }
        }

        /// <summary>
        /// Builds one string from the pieces in order. A "&lt;br&gt;" or "&lt;br/&gt;" literal, in
        /// any letter case, becomes a newline and any other literal is copied verbatim. Paragraphs
        /// are broken by L.Wrap with the given advances, and their VisualText lines are joined with
        /// newlines. No separator is added between pieces.
        /// </summary>
        public static string Render(Piece[] pieces,
                IReadOnlyDictionary<int, float> advances, float width) {
            var output = new System.Text.StringBuilder();
            foreach (var piece in pieces) {
                if (piece.Literal != null) {
                    if (piece.Literal.Equals("<br>", StringComparison.OrdinalIgnoreCase) ||
                            piece.Literal.Equals("<br/>", StringComparison.OrdinalIgnoreCase))
                        output.Append('\n');
                    else
                        output.Append(piece.Literal);
                } else if (piece.Paragraph != null) {
                    // The width is reduced by 0.01 to match the fit tolerance, and kept above
                    // zero.
                    var lines = L.Wrap(piece.Paragraph, advances,
                        Math.Max(0.001f, width - 0.01f));
                    for (int index = 0; index < lines.Count; index++) {
                        if (index != 0)
                            output.Append('\n');
                        output.Append(lines[index].VisualText);
                    }
                } else {
                    throw new InvalidDataException("Empty UI paragraph piece.");
                }
            }
            return output.ToString();
        }

        /// <summary>
        /// Repositions the finished mesh by the bounding box of its visible glyph quads, so
        /// alignment follows the actual ink rather than the font's line metrics.
        /// </summary>
        public static void Align(Text label, VertexHelper mesh) {
            State state;
            if (!States.TryGetValue(label, out state) || mesh.currentVertCount == 0)
                return;
            float inkBottom = float.MaxValue, inkTop = float.MinValue;
            float inkLeft = float.MaxValue, inkRight = float.MinValue;
            UIVertex vertex = default;
            // Vertices are read as quads of four; an incomplete trailing group is ignored.
            for (int index = 0; index + 3 < mesh.currentVertCount; index += 4) {
                float minX = float.MaxValue, maxX = float.MinValue;
                float minY = float.MaxValue, maxY = float.MinValue;
                for (int corner = 0; corner < 4; corner++) {
                    mesh.PopulateUIVertex(ref vertex, index + corner);
                    minX = Math.Min(minX, vertex.position.x);
                    maxX = Math.Max(maxX, vertex.position.x);
                    minY = Math.Min(minY, vertex.position.y);
                    maxY = Math.Max(maxY, vertex.position.y);
                }
                // Zero-area quads, such as those for spaces, do not count toward the ink bounds.
                if (maxX - minX <= 0.0001f || maxY - minY <= 0.0001f)
                    continue;
                inkBottom = Math.Min(inkBottom, minY);
                inkTop = Math.Max(inkTop, maxY);
                inkLeft = Math.Min(inkLeft, minX);
                inkRight = Math.Max(inkRight, maxX);
            }
            // A mesh with no visible quad is left as it is.
            if (inkBottom == float.MaxValue)
                return;
            var rect = label.rectTransform.rect;
            // Vertical uses the stored original alignment: row 0 (upper) aligns the top ink to
            // yMax, row 1 centres the ink, and row 2 aligns the bottom ink to yMin.
            float deltaY = ((int)state.Alignment / 3) switch {
                1 => rect.center.y - (inkBottom + inkTop) / 2f,
                0 => rect.yMax - inkTop,
                _ => rect.yMin - inkBottom,
            };
            // Horizontal uses the applied alignment, so a flipped side paragraph (for example 5 %
            // 3 = 2) aligns its right ink edge to xMax.
            float deltaX = ((int)state.AppliedAlignment % 3) switch {
                1 => rect.center.x - (inkLeft + inkRight) / 2f,
                0 => rect.xMin - inkLeft,
                _ => rect.xMax - inkRight,
            };
            // Every vertex is shifted by the same offset, including those in skipped quads, so the
            // glyphs keep their relative positions.
            for (int index = 0; index < mesh.currentVertCount; index++) {
                mesh.PopulateUIVertex(ref vertex, index);
                vertex.position.y += deltaY;
                vertex.position.x += deltaX;
                mesh.SetUIVertex(vertex, index);
            }
        }

        /// <summary>
        /// Widest ink extent over all lines. Rich-text tags and carriage returns are skipped, and
        /// characters without a glyph add nothing. Example: a glyph spanning -1 to 9 with advance
        /// 8, followed by one spanning 0 to 7, gives min -1 and max 15, so the width is 16.
        /// </summary>
        private static float InkWidth(string text, Font font, int size, FontStyle style) {
            float x = 0f, minimum = 0f, maximum = 0f, widest = 0f;
            bool tag = false;
            foreach (char c in text) {
                if (c == '<') { tag = true; continue; }
                if (c == '>') { tag = false; continue; }
                if (tag || c == '\r') continue;
                if (c == '\n') {
                    widest = Math.Max(widest, maximum - minimum);
                    minimum = maximum = x = 0f;
                    continue;
                }
                CharacterInfo info;
                if (!font.GetCharacterInfo(c, out info, size, style))
                    continue;
                minimum = Math.Min(minimum, x + info.minX);
                maximum = Math.Max(maximum, x + info.maxX);
                x += info.advance;
            }
            return Math.Max(widest, maximum - minimum);
        }

        /// <summary>
        /// Reads an Int32 and accepts it only within 0 to maximum inclusive, so sizes taken from
        /// the resource cannot request huge arrays.
        /// </summary>
        private static int Count(BinaryReader reader, int maximum) {
            int value = reader.ReadInt32();
            if (value < 0 || value > maximum)
                throw new InvalidDataException("UI paragraph bound exceeded.");
            return value;
        }

        /// <summary>
        /// Layout: a header Int32, a record count up to 30000, and for each record a key string and
        /// up to 1000 pieces. A piece is a flag; true is followed by a literal string, and false by
        /// a text string, its length (which must equal the text length) and, for each character, a
        /// byte level and a reset flag.
        /// </summary>
        private static void Load() {
            if (_loaded)
                return;
            var stream = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("TELBEVIO.Silksong.Ui.Paragraphs.v1");
            if (stream == null)
                throw new InvalidDataException("UI paragraph resource missing.");
            using var reader = new BinaryReader(stream);
            // The header must equal this fixed value, or loading stops.
            if (reader.ReadInt32() != 0x31504B48)
                throw new InvalidDataException("UI paragraph version differs.");
            int count = Count(reader, 30000);
            var normalized = new Dictionary<string, Piece[]>(StringComparer.Ordinal);
            var ambiguous = new HashSet<string>();
            for (int record = 0; record < count; record++) {
                string expected = reader.ReadString();
                var pieces = new Piece[Count(reader, 1000)];
                for (int index = 0; index < pieces.Length; index++) {
                    if (reader.ReadBoolean()) {
                        pieces[index] = new Piece { Literal = reader.ReadString() };
                        continue;
                    }
                    string text = reader.ReadString();
                    int length = Count(reader, 32768);
                    if (length != text.Length)
                        throw new InvalidDataException(
                            "UI paragraph character length differs.");
                    var levels = new int[length];
                    var reset = new bool[length];
                    for (int item = 0; item < length; item++) {
                        levels[item] = reader.ReadByte();
                        reset[item] = reader.ReadBoolean();
                    }
                    pieces[index] = new Piece {
                        Paragraph = new L.Paragraph {
                            text = text, levels = levels, trailing_reset = reset
                        }
                    };
                }
                /// <summary>
                /// A repeated key makes Add throw, so Load fails and _loaded stays false.
                /// </summary>
                Records.Add(expected, pieces);
                Templates.Register(expected);
                string bidi = Normalize(expected);
                /// <summary>
                /// Two records that normalize to the same text make that form ambiguous, and it
                /// gets no normalized entry.
                /// </summary>
                if (normalized.ContainsKey(bidi))
                    ambiguous.Add(bidi);
                else
                    normalized.Add(bidi, pieces);
            }
            // Normalized forms are added only after all records are read, so an exact key is never
            // replaced by another record's normalized form.
            foreach (var record in normalized)
                if (!ambiguous.Contains(record.Key) &&
                        !Records.ContainsKey(record.Key))
                    Records.Add(record.Key, record.Value);
            // Leftover bytes after the last record make the load fail.
            if (stream.Position != stream.Length)
                throw new InvalidDataException("UI paragraph trailing data.");
            _loaded = true;
        }
    }
}
