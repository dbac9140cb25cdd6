/*
 * Adds interactive resizing to an element laid out as a grid by keeping, for each axis, a template
 * of tracks, the sizes the layout resolved for them and an applied template that is written back
 * as the inline grid template. Refresh reads the templates from the GridViewComponent or the
 * computed style, samples track sizes and child placements from the layout, collapses the tracks
 * of hidden children, raises track minimums from single-track children, writes the result and
 * rebuilds the dividers drawn between tracks. Pointer handlers hit-test those dividers, and a drag
 * rewrites the desired sizes of the two tracks beside the grabbed divider and calls Refresh on
 * each move. Attach must run before the rest, Detach undoes its style changes, and view data keeps
 * the resized tracks across reloads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// The interactive state of a grid view: the resizable dividers between its tracks.
    /// </summary>
    internal sealed class GridViewComponentState
    {
        /// <summary>
        /// These values index m_Axes and pick the span in Item; `1 - axis` is used to reach the
        /// other axis, so they must stay 0 and 1.
        /// </summary>
        internal const int Columns = 0;
        internal const int Rows = 1;

        /// <summary>
        /// Tolerance in layout units: below it an overlap with a track is ignored in
        /// TryGetSpanFromLayout, and within it two segments are merged in AddSegment.
        /// </summary>
        const float k_Epsilon = 0.01f;

        /// <summary>
        /// Default cursor ids handed to the cursor manager: UpdateCursor uses the horizontal one
        /// over column dividers and the vertical one over row dividers.
        /// </summary>
        const int k_ResizeVerticalCursorId = 2;
        const int k_ResizeHorizontalCursorId = 3;

        readonly VisualElement m_Owner;
        /// <summary>
        /// One Axis per direction, indexed by Columns and Rows, each holding its template lists and
        /// the arrays sampled from the layout.
        /// </summary>
        readonly Axis[] m_Axes = { new(Columns), new(Rows) };
        /// <summary>
        /// Rebuilt by ReadItems on every refresh with a layout and again when a drag starts;
        /// absolutely positioned children and children whose span cannot be read are not in it.
        /// </summary>
        readonly List<Item> m_Items = new();
        /// <summary>
        /// Each list has a spare twin that BuildDividers swaps in, so the previous geometry stays
        /// available for comparison without allocating new lists.
        /// </summary>
        List<Divider> m_Dividers = new();
        List<Divider> m_PreviousDividers = new();
        /// <summary>
        /// Flat list of ranges across the divider, x being the start and y the end; each divider
        /// owns the contiguous slice that starts at its segmentStart and holds segmentCount
        /// entries.
        /// </summary>
        List<Vector2> m_Segments = new();
        List<Vector2> m_PreviousSegments = new();
        /// <summary>
        /// Filled by OverwriteFromViewData in LoadViewData and by SaveViewData; it only matters
        /// once m_PersistsViewData is set.
        /// </summary>
        readonly GridViewComponentData m_ViewData = new();

        /// <summary>
        /// Stays false until LoadViewData succeeds; while false, RestoreFromViewData returns null
        /// and SaveViewData does nothing.
        /// </summary>
        bool m_PersistsViewData;
        /// <summary>
        /// The owner's flag as it was before Attach, put back by Detach.
        /// </summary>
        bool m_HadHierarchyGeometryChangedEvents;

        /// <summary>
        /// The hovered divider is remembered by axis and track indices, because m_Dividers is
        /// rebuilt on each refresh and a list index would go stale; -1 means nothing is hovered.
        /// </summary>
        int m_HoverAxis = -1;
        int m_HoverBefore;
        int m_HoverAfter;
        /// <summary>
        /// Tells UpdateCursor whether this state changed the panel cursor, so that it only resets a
        /// cursor it set itself.
        /// </summary>
        bool m_CursorSet;

        // The divider being dragged. `m_DragAxis` is the only field that tells whether a drag is in progress.
        int m_DragAxis = -1;
        /// <summary>
        /// Indices of the two tracks on either side of the grabbed divider, as in Divider.before
        /// and Divider.after.
        /// </summary>
        int m_DragBefore;
        int m_DragAfter;
        /// <summary>
        /// The pointer captured by the drag; moves and ups from any other pointer are ignored.
        /// </summary>
        int m_DragPointerId = PointerId.invalidPointerId;
        /// <summary>
        /// Pointer coordinate along the dragged axis when the drag began, the origin of each move's
        /// delta.
        /// </summary>
        float m_DragStart;
        /// <summary>
        /// Copied from Divider.direction: 1 when the before track lies before the after track in
        /// the layout, -1 when their order is reversed, so that a positive delta always grows the
        /// before track.
        /// </summary>
        float m_DragDirection;

        // Sampled when the drag starts and unchanged while it lasts (a resize must not perturb the tracks it measures).
        float[] m_DragSizes = Array.Empty<float>();
        /// <summary>
        /// Copy of the applied tracks at drag start; unlike desired, it carries the minmax()
        /// minimums that GetTrackMinimum reads.
        /// </summary>
        readonly List<GridTrackSize> m_DragTracks = new();
        /// <summary>
        /// Bounds on the delta, both computed by ComputeDragLimits; the minimum is at most 0 and
        /// the maximum at least 0.
        /// </summary>
        float m_DragMinDelta;
        float m_DragMaxDelta;

        /// <summary>
        /// Only stores the owner; nothing is read or written until Attach.
        /// </summary>
        public GridViewComponentState(VisualElement owner)
        {
            m_Owner = owner;
        }

        internal Axis columns => m_Axes[Columns];
        internal Axis rows => m_Axes[Rows];

        /// <summary>
        /// Read-only views of the lists built by BuildDividers; they are replaced on each refresh
        /// with a layout.
        /// </summary>
        internal IReadOnlyList<Divider> dividers => m_Dividers;
        internal IReadOnlyList<Vector2> segments => m_Segments;
        /// <summary>
        /// A drag is in progress exactly while m_DragAxis holds an axis index.
        /// </summary>
        internal bool isDragging => m_DragAxis >= 0;

        /// <summary>
        /// Runs Refresh before LoadViewData so that the base tracks and their formatted text exist
        /// when the persisted templates are matched against them.
        /// </summary>
        public void Attach()
        {
            m_HadHierarchyGeometryChangedEvents = m_Owner.receivesHierarchyGeometryChangedEvents;
            m_Owner.receivesHierarchyGeometryChangedEvents = true;
            m_Owner.style.display = DisplayStyle.Grid;
            Refresh();
            LoadViewData();
        }

        public void Detach()
        {
            // Ends any drag first, which releases the pointer capture and saves the view data
            // while the axes still hold their tracks.
            CancelInteraction();
            m_Owner.receivesHierarchyGeometryChangedEvents = m_HadHierarchyGeometryChangedEvents;
            m_Owner.style.display = StyleKeyword.Null;
            foreach (var axis in m_Axes)
            {
                // The inline template is cleared only on axes where WriteAppliedTracks wrote one.
                if (axis.written != null)
                {
                    SetInlineTemplate(axis, new StyleList<GridTrackSize>(StyleKeyword.Null));
                }
                axis.written = null;
            }
            m_Dividers.Clear();
            m_Segments.Clear();
            m_Owner.MarkDirtyRepaint();
        }

        void SetAttributeText(Axis axis, string text)
        {
            // A null text counts as empty and surrounding white space is ignored, so the
            // comparison below sees normalized text.
            text = text?.Trim() ?? string.Empty;
            // Nothing to do when the text is unchanged, except when a non-empty text has no parsed
            // tracks, which is then parsed again.
            if (axis.attributeText == text && (text.Length == 0 || axis.baseTracks != null))
            {
                return;
            }
            axis.attributeText = text;
            if (text.Length > 0)
            {
                SetBaseTracks(axis, GridTrackSize.ParseList(text));
            }
            else
            {
                // An empty attribute drops the whole template of the axis, so the stylesheet
                // template shows through and CaptureStyleTracks may adopt it on the next refresh
                // with a panel.
                axis.baseTracks = null;
                axis.templateText = null;
                axis.desired = null;
                axis.applied.Clear();
                if (axis.written != null)
                {
                    SetInlineTemplate(axis, new StyleList<GridTrackSize>(StyleKeyword.Null));
                }
                axis.written = null;
            }
        }

        /// <summary>
        /// The desired list starts from the persisted tracks when they match this template,
        /// otherwise from a copy, so that dragging never alters baseTracks.
        /// </summary>
        void SetBaseTracks(Axis axis, List<GridTrackSize> tracks)
        {
            axis.baseTracks = tracks;
            axis.templateText = GridTrackSize.FormatList(tracks);
            axis.desired = RestoreFromViewData(axis) ?? new List<GridTrackSize>(tracks);
        }

        void CaptureStyleTracks(Axis axis)
        {
            // The computed style is only adopted when nothing else defines the template; after an
            // inline write it would reflect the template written by this state.
            if (axis.baseTracks != null || axis.attributeText.Length > 0 || axis.written != null)
            {
                return;
            }
            var tracks = axis.index == Columns ? m_Owner.computedStyle.gridTemplateColumns : m_Owner.computedStyle.gridTemplateRows;
            if (tracks.Length > 0)
            {
                // ToArray copies the computed tracks, so the base list is not tied to the style
                // data.
                SetBaseTracks(axis, new List<GridTrackSize>(tracks.ToArray()));
            }
        }

        /// <summary>
        /// Reads the current hierarchy, rebuilds the divider geometry from the computed track sizes and writes back
        /// the tracks that must be materialized.
        /// </summary>
        public void Refresh()
        {
            // When the owner has no GridViewComponent the reference is null and the axes keep
            // their current attribute text.
            ref var info = ref m_Owner.GetComponentRefOrNullRef<GridViewComponent>();
            if (!Unsafe.IsNullRef(ref info))
            {
                SetAttributeText(m_Axes[Columns], info.columns);
                SetAttributeText(m_Axes[Rows], info.rows);
            }

            // Without a panel there is no layout to sample, so only the template part of the work
            // runs.
            if (m_Owner.elementPanel == null)
            {
                foreach (var axis in m_Axes)
                {
                    ApplyWithoutLayout(axis);
                }
                return;
            }

            // Capturing comes before ReadTracks and ReadItems because templateCount, which comes
            // from desired, bounds the spans that TryReadSpan accepts.
            foreach (var axis in m_Axes)
            {
                CaptureStyleTracks(axis);
            }

            ReadTracks();
            ReadItems();

            // Order matters: minimums and collapsed tracks must exist before ComputeAppliedTracks
            // reads them, and WriteAppliedTracks writes what it produced.
            foreach (var axis in m_Axes)
            {
                ComputeMinSizes(axis);
                ComputeCollapsedTracks(axis);
                ComputeAppliedTracks(axis);
                WriteAppliedTracks(axis);
            }

            // A repaint is requested only when the divider geometry differs from the previous
            // refresh.
            if (BuildDividers())
            {
                m_Owner.MarkDirtyRepaint();
            }

            // Cache the hover target by index; if the divider disappeared, drop only the hover.
            if (m_HoverAxis >= 0 && FindDivider(m_HoverAxis, m_HoverBefore, m_HoverAfter) < 0)
            {
                // The drag itself is left untouched; only the highlight and the cursor go.
                SetHover(-1);
            }
        }

        // Without a layout cycle the computed sizes do not reflect the inline template yet: only propagate the track
        // sizes that can be derived from the attribute values alone.
        void ApplyWithoutLayout(Axis axis)
        {
            // ComputeAppliedTracks then still consults the collapsed and minimum arrays left by
            // the last refresh that had a layout; they are empty until one has run.
            if (axis.desired == null)
            {
                return;
            }
            ComputeAppliedTracks(axis);
            WriteAppliedTracks(axis);
        }

        /// <summary>
        /// Samples the layout of the owner into both axes; afterwards resolvedCount is the number
        /// of laid-out tracks from the first explicit one on.
        /// </summary>
        void ReadTracks()
        {
            var layoutNode = m_Owner.layoutNode;
            var contentRect = m_Owner.contentRect;

            var columns = m_Axes[Columns];
            // The resolved arrays can begin with implicit tracks before the first explicit line;
            // slicing from the explicit start makes index 0 the first template track. Example:
            // explicit start 1 and sizes [10, 50, 50] give [50, 50].
            int columnsExplicitStart = layoutNode.GridResolvedExplicitColumnStart;
            Copy(FromExplicitStart(layoutNode.GridResolvedColumnSizes, columnsExplicitStart), ref columns.sizes);
            Copy(FromExplicitStart(layoutNode.GridResolvedColumnOffsets, columnsExplicitStart), ref columns.offsets);
            // The content width is kept for WithLength, which turns a dragged size back into a
            // percentage of it.
            columns.contentSize = contentRect.width;

            var rows = m_Axes[Rows];
            int rowsExplicitStart = layoutNode.GridResolvedExplicitRowStart;
            Copy(FromExplicitStart(layoutNode.GridResolvedRowSizes, rowsExplicitStart), ref rows.sizes);
            Copy(FromExplicitStart(layoutNode.GridResolvedRowOffsets, rowsExplicitStart), ref rows.offsets);
            rows.contentSize = contentRect.height;

            // Sizes and offsets that do not match cannot describe the tracks: drop both axes.
            if (columns.offsets.Length != columns.sizes.Length || rows.offsets.Length != rows.sizes.Length)
            {
                // With every array empty, no divider is built and TryGetSpanFromLayout finds no
                // track.
                columns.sizes = columns.offsets = Array.Empty<float>();
                rows.sizes = rows.offsets = Array.Empty<float>();
            }
        }

        /// <summary>
        /// Gives an empty span when the explicit start is at or past the end of the resolved
        /// tracks.
        /// </summary>
        static ReadOnlySpan<float> FromExplicitStart(ReadOnlySpan<float> tracks, int explicitStart)
            => explicitStart < tracks.Length ? tracks.Slice(explicitStart) : default;

        static void Copy(ReadOnlySpan<float> source, ref float[] destination)
        {
            // The destination array is reused when its length already fits, so a steady layout
            // allocates nothing per refresh.
            if (destination.Length != source.Length)
            {
                destination = source.Length == 0 ? Array.Empty<float>() : new float[source.Length];
            }
            source.CopyTo(destination);
        }

        void ReadItems()
        {
            m_Items.Clear();

            // Walks the physical hierarchy of the owner, not its content container.
            int childCount = m_Owner.hierarchy.childCount;
            for (int i = 0; i < childCount; i++)
            {
                var child = m_Owner.hierarchy[i];
                ref var childStyle = ref child.computedStyle;

                // An absolutely positioned element does not take part in the grid.
                if (childStyle.position == Position.Absolute)
                {
                    continue;
                }

                // Children hidden with display none are kept, flagged as not visible, so that the
                // tracks they occupy can collapse.
                var item = new Item { visible = childStyle.display != DisplayStyle.None };

                // An item is kept only when both axes yield a span; the row span is not read once
                // the column span fails.
                if (TryReadSpan(child, Columns, childStyle.gridColumnStart, childStyle.gridColumnEnd, item.visible, out item.columns) &&
                    TryReadSpan(child, Rows, childStyle.gridRowStart, childStyle.gridRowEnd, item.visible, out item.rows))
                {
                    m_Items.Add(item);
                }
            }
        }

        // An undefined line is auto-placed: the track it occupies is the one it has in the layout, which exists
        // whether or not the line has been materialized yet. A hidden element occupies no track to read.
        bool TryReadSpan(VisualElement child, int axisIndex, GridLine start, GridLine end, bool visible, out ItemSpan span)
        {
            var axis = m_Axes[axisIndex];
            // The template can declare more tracks than are laid out and the layout can add
            // implicit ones; the larger count bounds an explicit span.
            int trackCount = Math.Max(axis.resolvedCount, axis.templateCount);

            span = default;
            if (TryGetExplicitSpan(start, end, out span.first, out span.last))
            {
                if (span.first >= trackCount)
                {
                    return false;
                }
                span.last = Math.Min(span.last, trackCount - 1);
            }
            else if (!visible || !TryGetSpanFromLayout(child, axis, out span.first, out span.last))
            {
                return false;
            }

            // The span's min and max are sizes of the margin box: min-size (at least 0) plus the
            // two margins, and max-size plus the margins, infinite when no max-size is set.
            var margin = child.resolvedStyle;
            float marginAlongAxis;
            float minAlongAxis;
            float maxAlongAxis;
            if (axisIndex == Columns)
            {
                marginAlongAxis = margin.marginLeft + margin.marginRight;
                minAlongAxis = ValueOr(margin.minWidth, 0f);
                maxAlongAxis = ValueOr(margin.maxWidth, float.PositiveInfinity);
            }
            else
            {
                marginAlongAxis = margin.marginTop + margin.marginBottom;
                minAlongAxis = ValueOr(margin.minHeight, 0f);
                maxAlongAxis = ValueOr(margin.maxHeight, float.PositiveInfinity);
            }

            span.min = Mathf.Max(0f, minAlongAxis) + marginAlongAxis;
            span.max = maxAlongAxis + marginAlongAxis;
            return true;
        }

        /// <summary>
        /// A keyword value or a NaN length has no usable number, so the given fallback stands in
        /// for it.
        /// </summary>
        static float ValueOr(StyleFloat value, float keywordValue)
        {
            if (value.keyword != StyleKeyword.Undefined || float.IsNaN(value.value))
            {
                return keywordValue;
            }
            return value.value;
        }

        /// <summary>
        /// Turns 1-based grid lines into zero-based inclusive track indices; the track before line
        /// n has index n - 2. Returns false when no explicit line fixes the placement, or when
        /// either line is negative.
        /// </summary>
        internal static bool TryGetExplicitSpan(GridLine start, GridLine end, out int first, out int last)
        {
            if (start.line < 0 || end.line < 0)
            {
                first = last = -1;
                return false;
            }

            if (start.isLine)
            {
                first = start.line - 1;
                if (end.isLine)
                {
                    last = Math.Max(first, end.line - 2);
                }
                else if (end.isSpan)
                {
                    last = first + end.span - 1;
                }
                else
                {
                    last = first;
                }
                return true;
            }

            if (end.isLine && end.line >= 2)
            {
                last = end.line - 2;
                first = Math.Max(0, start.isSpan ? last - start.span + 1 : last);
                return true;
            }

            first = last = -1;
            return false;
        }

        // Falls back to the tracks that the margin box of the child overlaps in the layout (the epsilon absorbs
        // floating point error).
        static bool TryGetSpanFromLayout(VisualElement child, Axis axis, out int first, out int last)
        {
            // Both indices stay -1 unless some track overlaps the margin box.
            first = last = -1;

            var layout = child.layout;
            var margin = child.resolvedStyle;
            float marginStart, marginEnd;
            if (axis.index == Columns)
            {
                marginStart = layout.xMin - margin.marginLeft;
                marginEnd = layout.xMax + margin.marginRight;
            }
            else
            {
                marginStart = layout.yMin - margin.marginTop;
                marginEnd = layout.yMax + margin.marginBottom;
            }

            for (int i = 0; i < axis.resolvedCount; i++)
            {
                float trackStart = axis.offsets[i];
                float trackEnd = trackStart + axis.sizes[i];
                // Tracks that only touch the margin box, overlapping by at most the epsilon, are
                // skipped. Example: tracks at 0–100 and 100–200 with a margin box at 0–100 give
                // only track 0.
                if (Mathf.Min(marginEnd, trackEnd) - Mathf.Max(marginStart, trackStart) <= k_Epsilon)
                {
                    continue;
                }
                if (first < 0)
                {
                    first = i;
                }
                last = i;
            }
            return first >= 0;
        }

        /// <summary>
        /// Per template track, the largest span.min among visible items placed in that single
        /// track; items that span several tracks set no minimum.
        /// </summary>
        void ComputeMinSizes(Axis axis)
        {
            // Resize may reallocate without clearing, and a reused array holds the last refresh's
            // values, hence the explicit clear.
            Resize(ref axis.minSizes, axis.templateCount);
            Array.Clear(axis.minSizes, 0, axis.minSizes.Length);

            foreach (var item in m_Items)
            {
                var span = item[axis.index];
                if (item.visible && span.first == span.last && span.first < axis.minSizes.Length)
                {
                    // Spans past the template, on implicit tracks, are ignored; GetMinSize returns
                    // 0 for them.
                    axis.minSizes[span.first] = Mathf.Max(axis.minSizes[span.first], span.min);
                }
            }
        }

        /// <summary>
        /// Two passes: the first marks every template track under a hidden item, the second
        /// reinstates marked tracks that a visible item would otherwise lose entirely. Example: a
        /// hidden item in track 1 and a visible item placed only in track 1 leave track 1 open.
        /// </summary>
        void ComputeCollapsedTracks(Axis axis)
        {
            int trackCount = axis.templateCount;
            Resize(ref axis.collapsed, trackCount);
            Array.Clear(axis.collapsed, 0, trackCount);

            // A track spanned by a hidden item collapses, unless a visible item spanning it would be left without
            // any track.
            foreach (var item in m_Items)
            {
                if (item.visible)
                {
                    continue;
                }
                var span = item[axis.index];
                for (int i = span.first; i <= span.last && i < trackCount; i++)
                {
                    axis.collapsed[i] = true;
                }
            }

            for (int i = 0; i < trackCount; i++)
            {
                if (!axis.collapsed[i])
                {
                    continue;
                }
                foreach (var item in m_Items)
                {
                    var span = item[axis.index];
                    // HasTrackThatStays reads the marks as this loop updates them, so a track
                    // reinstated earlier can already count as staying for a later one.
                    if (item.visible && span.Covers(i) && !HasTrackThatStays(axis, span))
                    {
                        axis.collapsed[i] = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// True as soon as one track of the span is not collapsed; tracks past the collapsed array
        /// count as staying.
        /// </summary>
        static bool HasTrackThatStays(Axis axis, in ItemSpan span)
        {
            for (int i = span.first; i <= span.last; i++)
            {
                if (!axis.IsCollapsed(i))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the template to write from desired: collapsed tracks become 0px, a lost flexible
        /// track is replaced, and length or content-minimum flexible tracks get the item minimum as
        /// a minmax() lower bound. The result has the same count as desired.
        /// </summary>
        void ComputeAppliedTracks(Axis axis)
        {
            axis.applied.Clear();
            if (axis.desired == null)
            {
                return;
            }

            int trackCount = axis.templateCount;
            axis.applied.AddRange(axis.desired);

            // When a collapsed track was the only flexible one, the closest track that stays becomes flexible.
            int firstCollapsingFlexibleTrack = -1;
            for (int i = 0; i < trackCount; i++)
            {
                if (!axis.IsCollapsed(i))
                {
                    continue;
                }
                // Only the first collapsing flexible track is remembered, as the point from which
                // a replacement is searched.
                if (firstCollapsingFlexibleTrack < 0 && IsFlexible(axis.applied[i]))
                {
                    firstCollapsingFlexibleTrack = i;
                }
                axis.applied[i] = GridTrackSize.Pixels(0f);
            }

            // Without a flexible track left, the free space of the axis would no longer be handed
            // to any track; the closest open track takes 1fr instead. Example: collapsing track 1
            // of "100px 1fr 50px" turns the 50px track into 1fr, since the track after wins at
            // equal distance.
            if (firstCollapsingFlexibleTrack >= 0 && !HasFlexibleTrack(axis))
            {
                int track = FindClosestTrackThatStays(axis, firstCollapsingFlexibleTrack);
                if (track >= 0)
                {
                    axis.applied[track] = GridTrackSize.Fraction(1f);
                }
            }

            for (int i = 0; i < trackCount; i++)
            {
                var track = axis.applied[i];
                if (axis.IsCollapsed(i))
                {
                    continue;
                }
                var minimum = GridTrackSize.Pixels(axis.GetMinSize(i));
                // A flexible track with a content minimum keeps its factor but gets the item
                // minimum in pixels as its lower bound.
                if (IsFlexible(track) && track.minUnit == GridTrackSizeUnit.Content)
                {
                    axis.applied[i] = GridTrackSize.Minmax(minimum, GridTrackSize.Fraction(track.maxValue));
                }
                else if (IsLength(track))
                {
                    // A plain pixel or percent length becomes minmax(minimum, length), so a child
                    // with a larger min-size widens the track; minmax, fit-content and repeated
                    // tracks are left as they are.
                    axis.applied[i] = GridTrackSize.Minmax(minimum, track);
                }
            }
        }

        /// <summary>
        /// Looks only at tracks that stay; a collapsed flexible track does not count.
        /// </summary>
        static bool HasFlexibleTrack(Axis axis)
        {
            for (int i = 0; i < axis.applied.Count; i++)
            {
                if (!axis.IsCollapsed(i) && IsFlexible(axis.applied[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches outward by growing distance, trying the track after before the track before at
        /// each distance; -1 when every other track is collapsed.
        /// </summary>
        static int FindClosestTrackThatStays(Axis axis, int track)
        {
            for (int delta = 1; delta < axis.applied.Count; delta++)
            {
                if (track + delta < axis.applied.Count && !axis.IsCollapsed(track + delta))
                {
                    return track + delta;
                }
                if (track - delta >= 0 && !axis.IsCollapsed(track - delta))
                {
                    return track - delta;
                }
            }
            return -1;
        }

        void WriteAppliedTracks(Axis axis)
        {
            if (axis.desired == null)
            {
                return;
            }
            // The applied list is rebuilt on every refresh: keep a copy of what was written.
            if (axis.written != null && SequenceEqual(axis.written, axis.applied))
            {
                // Writing the same template again is skipped, so a refresh whose result did not
                // change leaves the inline style alone.
                return;
            }
            axis.written = new List<GridTrackSize>(axis.applied);
            // The style receives its own copy, so the next Clear of applied cannot change the list
            // held by the style.
            SetInlineTemplate(axis, new StyleList<GridTrackSize>(new List<GridTrackSize>(axis.applied)));
        }

        void SetInlineTemplate(Axis axis, StyleList<GridTrackSize> template)
        {
            if (axis.index == Columns)
            {
                m_Owner.style.gridTemplateColumns = template;
            }
            else
            {
                m_Owner.style.gridTemplateRows = template;
            }
        }

        /// <summary>
        /// Element-wise comparison through GridTrackSize.Equals; lists of different counts are
        /// never equal.
        /// </summary>
        static bool SequenceEqual(List<GridTrackSize> a, List<GridTrackSize> b)
        {
            if (a.Count != b.Count)
            {
                return false;
            }
            for (int i = 0; i < a.Count; i++)
            {
                if (!a[i].Equals(b[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the new dividers or segments differ from the previous ones, which
        /// tells Refresh to repaint.
        /// </summary>
        bool BuildDividers()
        {
            (m_Dividers, m_PreviousDividers) = (m_PreviousDividers, m_Dividers);
            (m_Segments, m_PreviousSegments) = (m_PreviousSegments, m_Segments);
            m_Dividers.Clear();
            m_Segments.Clear();

            foreach (var axis in m_Axes)
            {
                // A divider joins consecutive tracks that stay, so collapsed tracks in between are
                // jumped over; it runs over every laid-out track, implicit ones included.
                int previous = -1;
                for (int i = 0; i < axis.resolvedCount; i++)
                {
                    if (axis.IsCollapsed(i))
                    {
                        continue;
                    }
                    if (previous >= 0)
                    {
                        AddDivider(axis, previous, i);
                    }
                    previous = i;
                }
            }
            return !DividersEqual();
        }

        void AddDivider(Axis axis, int before, int after)
        {
            // The other axis supplies the cells along which the divider runs.
            var across = m_Axes[1 - axis.index];
            var divider = new Divider
            {
                axis = axis.index,
                before = before,
                after = after,
                segmentStart = m_Segments.Count,
                resizable = IsResizable(axis, after)
            };

            var beforeStart = axis.offsets[before];
            var beforeEnd = beforeStart + axis.sizes[before];
            var afterStart = axis.offsets[after];
            var afterEnd = afterStart + axis.sizes[after];
            // The position is the middle of the gap between the two tracks; reversed track order
            // is caught by comparing offsets. Example: before at 0–100 and after at 110–200 give
            // position 105 and direction 1.
            if (beforeStart <= afterStart)
            {
                divider.position = (beforeEnd + afterStart) * 0.5f;
                divider.direction = 1f;
            }
            else
            {
                divider.position = (afterEnd + beforeStart) * 0.5f;
                divider.direction = -1f;
            }

            // A segment is laid only along the across tracks where cells on both sides are
            // separated, so the divider is broken where an item spans it or a side is empty.
            for (int i = 0; i < across.resolvedCount; i++)
            {
                if (across.IsCollapsed(i) || !SeparatesCells(axis.index, before, after, i))
                {
                    continue;
                }

                float start = across.offsets[i];
                float end = start + across.sizes[i];

                // A gap between two tracks belongs to the cells on either of its sides.
                ExtendToNeighbor(across, i, -1, ref start, ref end);
                ExtendToNeighbor(across, i, +1, ref start, ref end);

                AddSegment(divider.segmentStart, start, end);
            }

            // A divider without any segment is discarded, so every divider in the list can be
            // drawn and hit.
            divider.segmentCount = m_Segments.Count - divider.segmentStart;
            if (divider.segmentCount > 0)
            {
                m_Dividers.Add(divider);
            }
        }

        // Only while every declared track is laid out, and without repeated tracks, do the indices match the template.
        static bool IsResizable(Axis axis, int after)
        {
            // Tracks the template does not declare, or a layout with fewer tracks than the
            // template, cannot be mapped to a desired track.
            if (axis.desired == null || after >= axis.templateCount || axis.templateCount > axis.resolvedCount)
            {
                return false;
            }
            foreach (var track in axis.desired)
            {
                // Any auto-fill or auto-fit entry makes every divider of the axis fixed.
                if (track.isAutoFill || track.isAutoFit)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// In across track i, true when some visible item occupies the before track and some
        /// occupies the after track, and none occupies both.
        /// </summary>
        bool SeparatesCells(int axis, int before, int after, int i)
        {
            bool isBefore = false;
            bool isAfter = false;
            foreach (var item in m_Items)
            {
                if (!item.visible)
                {
                    continue;
                }
                var across = item[1 - axis];
                if (!across.Covers(i))
                {
                    continue;
                }
                var span = item[axis];
                bool coversBefore = span.Covers(before);
                bool coversAfter = span.Covers(after);

                // An item that spans across the divider joins the cells on either of its sides.
                if (coversBefore && coversAfter)
                {
                    return false;
                }
                isBefore |= coversBefore;
                isAfter |= coversAfter;
            }
            return isBefore && isAfter;
        }

        static void ExtendToNeighbor(Axis axis, int track, int step, ref float start, ref float end)
        {
            // Collapsed neighbors are skipped, so the gap measured is the one to the next track
            // that stays.
            int neighbor = track + step;
            while (neighbor >= 0 && neighbor < axis.resolvedCount && axis.IsCollapsed(neighbor))
            {
                neighbor += step;
            }
            if (neighbor < 0 || neighbor >= axis.resolvedCount)
            {
                return;
            }

            float neighborStart = axis.offsets[neighbor];
            float neighborEnd = neighborStart + axis.sizes[neighbor];
            // The range grows to the middle of the gap, so the segments of two neighboring tracks
            // meet. Example: a track at 0–100 and a neighbor at 110–200 extend the end to 105.
            if (neighborStart >= end)
            {
                end = (end + neighborStart) * 0.5f;
            }
            else if (neighborEnd <= start)
            {
                start = (neighborEnd + start) * 0.5f;
            }
        }

        /// <summary>
        /// Merges the new range into a segment of the same divider when they overlap or are within
        /// the epsilon, otherwise appends it; segments of earlier dividers are never searched.
        /// </summary>
        void AddSegment(int dividerSegmentStart, float start, float end)
        {
            for (int i = dividerSegmentStart; i < m_Segments.Count; i++)
            {
                var segment = m_Segments[i];
                if (start <= segment.y + k_Epsilon && end >= segment.x - k_Epsilon)
                {
                    m_Segments[i] = new Vector2(Mathf.Min(start, segment.x), Mathf.Max(end, segment.y));
                    return;
                }
            }
            m_Segments.Add(new Vector2(start, end));
        }

        bool DividersEqual()
        {
            // Positions are compared approximately, while segments must match exactly.
            if (m_Dividers.Count != m_PreviousDividers.Count || m_Segments.Count != m_PreviousSegments.Count)
            {
                return false;
            }
            for (int i = 0; i < m_Dividers.Count; i++)
            {
                var a = m_Dividers[i];
                var b = m_PreviousDividers[i];
                if (!a.Is(b.axis, b.before, b.after) || a.resizable != b.resizable || !Mathf.Approximately(a.position, b.position))
                {
                    return false;
                }
            }
            for (int i = 0; i < m_Segments.Count; i++)
            {
                if (m_Segments[i] != m_PreviousSegments[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Linear search by axis and track indices; -1 when no such divider exists in the current
        /// list.
        /// </summary>
        int FindDivider(int axis, int before, int after)
        {
            for (int i = 0; i < m_Dividers.Count; i++)
            {
                if (m_Dividers[i].Is(axis, before, after))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Gets the index of the resizable divider hit at the given position, in the coordinates of the element, or -1.
        /// </summary>
        /// <param name="handleSize">The thickness of the handling zone: half of it is tested on either side of
        /// each divider.</param>
        internal int HitTest(Vector2 localPosition, float handleSize)
        {
            int result = -1;
            // A handle size below 1 is treated as 1. Example: a handle size of 8 accepts points up
            // to 4 units from a divider.
            float tolerance = Mathf.Max(handleSize, 1f) * 0.5f;
            for (int i = 0; i < m_Dividers.Count; i++)
            {
                var divider = m_Dividers[i];
                if (!divider.resizable)
                {
                    continue;
                }
                float along = divider.axis == Columns ? localPosition.x : localPosition.y;
                float across = divider.axis == Columns ? localPosition.y : localPosition.x;

                float distance = Mathf.Abs(along - divider.position);
                if (distance > tolerance || !IsOnSegment(divider, across))
                {
                    continue;
                }

                result = i;
                // Shrinking the tolerance to the best distance makes a later divider win only when
                // it is strictly closer.
                tolerance = distance;
            }
            return result;
        }

        /// <summary>
        /// Segment bounds are inclusive.
        /// </summary>
        bool IsOnSegment(Divider divider, float position)
        {
            for (int i = 0; i < divider.segmentCount; i++)
            {
                var segment = m_Segments[divider.segmentStart + i];
                if (position >= segment.x && position <= segment.y)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Begins the interactive resize of the divider hit at the position of the event.
        /// </summary>
        public void OnPointerDown(PointerDownEvent evt, float handleSize)
        {
            // Only the primary button starts a drag, and a second press during a drag is ignored.
            if (isDragging || evt.button != 0)
            {
                return;
            }

            var localPosition = m_Owner.WorldToLocal(evt.position);
            int hit = HitTest(localPosition, handleSize);
            if (hit < 0)
            {
                return;
            }

            BeginDrag(m_Dividers[hit], evt.pointerId, localPosition);
            // Capturing the pointer routes the following moves and the release to the owner, even
            // outside its bounds.
            PointerCaptureHelper.CapturePointer(m_Owner, evt.pointerId);
            evt.StopPropagation();
        }

        public void OnPointerMove(PointerMoveEvent evt, float handleSize)
        {
            var localPosition = m_Owner.WorldToLocal(evt.position);

            if (isDragging)
            {
                // Moves from other pointers, or after the capture was lost, do not resize.
                if (evt.pointerId != m_DragPointerId || !PointerCaptureHelper.HasPointerCapture(m_Owner, evt.pointerId))
                {
                    return;
                }

                float along = m_DragAxis == Columns ? localPosition.x : localPosition.y;
                // The delta is rounded to whole units and turned so that positive grows the before
                // track. Example: direction -1, a start at 200 and the pointer at 190 give a delta
                // of 10.
                float delta = Mathf.Round(m_DragDirection * (along - m_DragStart));
                delta = Mathf.Clamp(delta, m_DragMinDelta, m_DragMaxDelta);

                // ResizeTracks ends with Refresh, so the new sizes are written before this handler
                // returns.
                ResizeTracks(delta);

                // The cursor must keep its shape for the whole drag, even where no handling zone is hit.
                UpdateCursor();
                // Stopping the event keeps other handlers from reacting to a move that resizes.
                evt.StopPropagation();
                return;
            }

            var panel = m_Owner.panel;
            // While another element holds the pointer, the hover is left as it is.
            if (panel != null && PointerCaptureHelper.GetCapturingElement(panel, evt.pointerId) != null)
            {
                return;
            }

            SetHover(HitTest(localPosition, handleSize));
        }

        public void OnPointerUp(PointerUpEvent evt, float handleSize)
        {
            // Releases from other pointers are ignored.
            if (!isDragging || evt.pointerId != m_DragPointerId)
            {
                return;
            }
            EndDrag();
            // After the release the hover follows the pointer again, which may leave the released
            // divider highlighted.
            SetHover(HitTest(m_Owner.WorldToLocal(evt.position), handleSize));
            evt.StopPropagation();
        }

        /// <summary>
        /// Restores the global cursor on the element after a style change has replaced it, if the pointer is still
        /// hovering a handling zone.
        /// </summary>
        public void RestoreCursor()
        {
            // Nothing to restore when no divider is hovered.
            if (m_HoverAxis >= 0)
            {
                UpdateCursor();
            }
        }

        public void ClearHover()
        {
            // A drag keeps its highlight and cursor until it ends.
            if (!isDragging)
            {
                SetHover(-1);
            }
        }

        public void CancelInteraction()
        {
            // EndDrag is a no-op without a drag, so this also serves to drop a bare hover.
            EndDrag();
            SetHover(-1);
        }

        void SetHover(int index)
        {
            // The index refers to the current m_Dividers; -1 clears the hover.
            int axis = index >= 0 ? m_Dividers[index].axis : -1;
            int before = index >= 0 ? m_Dividers[index].before : 0;
            int after = index >= 0 ? m_Dividers[index].after : 0;
            // The same target only reasserts the cursor, which a style change may have replaced,
            // without a repaint.
            if (axis == m_HoverAxis && (axis < 0 || (before == m_HoverBefore && after == m_HoverAfter)))
            {
                RestoreCursor();
                return;
            }

            m_HoverAxis = axis;
            m_HoverBefore = before;
            m_HoverAfter = after;
            UpdateCursor();
            // The repaint updates the highlight drawn by Paint.
            m_Owner.MarkDirtyRepaint();
        }

        void UpdateCursor()
        {
            // Without a panel there is no cursor manager to talk to.
            var manager = m_Owner.elementPanel?.cursorManager;
            if (manager == null)
            {
                return;
            }

            if (m_HoverAxis >= 0)
            {
                int cursorId = m_HoverAxis == Columns ? k_ResizeHorizontalCursorId : k_ResizeVerticalCursorId;
                manager.SetCursor(new Cursor { defaultCursorId = cursorId });
                m_CursorSet = true;
                return;
            }

            // Only restore the cursor if the element set it.
            if (!m_CursorSet)
            {
                return;
            }
            m_CursorSet = false;
            // The cursor goes back to the one styled on the top element under the mouse pointer,
            // or the default when no element is there.
            var cursorElement = m_Owner.elementPanel.GetTopElementUnderPointer(PointerId.mousePointerId);
            if (cursorElement != null)
            {
                manager.SetCursor(cursorElement.computedStyle.cursor);
            }
            else
            {
                manager.ResetCursor();
            }
        }

        /// <summary>
        /// Snapshots the dragged axis so that every move computes its sizes from the same starting
        /// point.
        /// </summary>
        void BeginDrag(Divider divider, int pointerId, Vector2 localPosition)
        {
            var axis = m_Axes[divider.axis];
            m_DragAxis = divider.axis;
            m_DragBefore = divider.before;
            m_DragAfter = divider.after;
            m_DragPointerId = pointerId;
            m_DragStart = divider.axis == Columns ? localPosition.x : localPosition.y;
            m_DragDirection = divider.direction;
            m_DragSizes = (float[])axis.sizes.Clone();
            m_DragTracks.Clear();
            // The snapshot is taken from applied, which includes the minimums added by
            // ComputeAppliedTracks.
            m_DragTracks.AddRange(axis.applied);

            // Read the items again so that the drag limits reflect the current layout.
            ReadItems();
            // The limits are fixed here for the whole drag.
            ComputeDragLimits(axis);

            // Keep the cached hover target: it is the divider being grabbed, whose indices are known.
            m_HoverAxis = divider.axis;
            m_HoverBefore = divider.before;
            m_HoverAfter = divider.after;
            // The repaint shows the grabbed divider as active.
            m_Owner.MarkDirtyRepaint();
        }

        /// <summary>
        /// Bounds the delta so that neither track drops below its pixel minimum and each item on
        /// only one side of the divider keeps its span between its min and max sizes. Example: a
        /// before track of 100 with minmax(40px, …) allows a delta down to -60.
        /// </summary>
        void ComputeDragLimits(Axis axis)
        {
            int before = m_DragBefore;
            int after = m_DragAfter;
            float min = -m_DragSizes[before] + GetTrackMinimum(m_DragTracks[before]);
            float max = m_DragSizes[after] - GetTrackMinimum(m_DragTracks[after]);

            foreach (var item in m_Items)
            {
                if (!item.visible)
                {
                    continue;
                }
                var span = item[axis.index];
                bool beforeCovered = span.Covers(before);
                // Items on both sides or on neither are unaffected by the delta.
                if (beforeCovered == span.Covers(after))
                {
                    continue;
                }

                // An element on a single side of the divider must still fit within the extent of its span.
                float extent = GetExtent(axis, span);
                if (beforeCovered)
                {
                    // An item on the before side bounds the shrink by its min and the growth by
                    // its max. Example: span.min 80 with an extent of 100 limits the delta to -20.
                    // The clamps toward 0 keep a limit already violated from blocking both
                    // directions.
                    min = Mathf.Max(min, Mathf.Min(0f, span.min - extent));
                    max = Mathf.Min(max, Mathf.Max(0f, span.max - extent));
                }
                else
                {
                    max = Mathf.Min(max, Mathf.Max(0f, extent - span.min));
                    min = Mathf.Max(min, Mathf.Min(0f, extent - span.max));
                }
            }
            // The range always contains 0, so the starting position stays reachable.
            m_DragMinDelta = Mathf.Min(min, 0f);
            m_DragMaxDelta = Mathf.Max(max, 0f);
        }

        // The extent of a span is measured on the sizes sampled when the drag started.
        float GetExtent(Axis axis, in ItemSpan span)
        {
            // With no track in range, start exceeds end and the extent is 0.
            float start = float.PositiveInfinity;
            float end = float.NegativeInfinity;
            for (int i = span.first; i <= span.last && i < m_DragSizes.Length; i++)
            {
                start = Mathf.Min(start, axis.offsets[i]);
                end = Mathf.Max(end, axis.offsets[i] + m_DragSizes[i]);
            }
            return end > start ? end - start : 0f;
        }

        /// <summary>
        /// Derives the desired template from the sizes at drag start and the delta: flexible tracks
        /// get new factors, fixed ones new lengths; baseTracks stays as it was.
        /// </summary>
        void ResizeTracks(float delta)
        {
            var axis = m_Axes[m_DragAxis];
            int before = m_DragBefore;
            int after = m_DragAfter;
            float beforeSize = m_DragSizes[before] + delta;
            float afterSize = m_DragSizes[after] - delta;
            bool beforeFlexible = IsFlexible(m_DragTracks[before]);
            bool afterFlexible = IsFlexible(m_DragTracks[after]);

            // Example: "1fr 1fr" at 100 each with a delta of 20 gives factors of 2 × 120 / 200 =
            // 1.2 and 0.8, so the pair keeps 2fr between them.
            if (beforeFlexible && afterFlexible)
            {
                // The two flexible tracks keep their combined flex so that only they are affected by the drag.
                float total = m_DragTracks[before].maxValue + m_DragTracks[after].maxValue;
                float combinedSize = m_DragSizes[before] + m_DragSizes[after];
                // A zero combined size gives no ratio to work from, so the factors are left
                // unchanged.
                if (combinedSize > 0f)
                {
                    float beforeFactor = total * beforeSize / combinedSize;
                    axis.desired[before] = WithFactor(axis.desired[before], beforeFactor);
                    axis.desired[after] = WithFactor(axis.desired[after], total - beforeFactor);
                }
            }
            else if (beforeFlexible || afterFlexible)
            {
                // With one flexible side, every flexible track is re-expressed as its pixel size
                // divided by a common size per fraction, found from the total size of flexible
                // tracks after the delta.
                float totalFlex = 0f;
                float totalSize = 0f;
                for (int i = 0; i < m_DragTracks.Count; i++)
                {
                    if (axis.IsCollapsed(i) || !IsFlexible(m_DragTracks[i]))
                    {
                        continue;
                    }
                    totalFlex += m_DragTracks[i].maxValue;
                    totalSize += m_DragSizes[i];
                }
                // The flexible side gains or loses the delta. Example: "100px 1fr 1fr" at 100,
                // 150, 150 with a delta of 20 gives 280 / 2 = 140 per fraction, so factors of 130
                // / 140 and 150 / 140, while the first track becomes 120px.
                totalSize += beforeFlexible ? delta : -delta;
                if (totalSize > 0f)
                {
                    // A total flex below 1 is treated as 1 when deriving the size per fraction.
                    float hypotheticalFactor = totalSize / Mathf.Max(totalFlex, 1f);
                    for (int i = 0; i < m_DragTracks.Count; i++)
                    {
                        if (axis.IsCollapsed(i) || !IsFlexible(m_DragTracks[i]))
                        {
                            continue;
                        }
                        float size = i == before ? beforeSize : i == after ? afterSize : m_DragSizes[i];
                        axis.desired[i] = WithFactor(axis.desired[i], size / hypotheticalFactor);
                    }
                }
            }

            // Fixed sides take the new size as a length, which WithLength keeps as a percentage
            // when the track had one.
            if (!beforeFlexible)
            {
                axis.desired[before] = WithLength(axis.desired[before], beforeSize, axis.contentSize);
            }
            if (!afterFlexible)
            {
                axis.desired[after] = WithLength(axis.desired[after], afterSize, axis.contentSize);
            }

            Refresh();
        }

        /// <summary>
        /// Clears the drag state, releases the capture if still held and saves the view data; it
        /// does nothing without a drag.
        /// </summary>
        public void EndDrag()
        {
            if (!isDragging)
            {
                return;
            }
            int pointerId = m_DragPointerId;
            // The drag state is cleared before the capture is released.
            m_DragAxis = -1;
            m_DragPointerId = PointerId.invalidPointerId;

            if (PointerCaptureHelper.HasPointerCapture(m_Owner, pointerId))
            {
                PointerCaptureHelper.ReleasePointer(m_Owner, pointerId);
            }
            // The resized tracks are persisted only when a drag ends, not on each move.
            SaveViewData();
            m_Owner.MarkDirtyRepaint();
        }

        public void Paint(MeshGenerationContext mgc, Color lineColor, Color activeLineColor, float lineWidth)
        {
            // Nothing to paint without dividers or with a non-positive line width.
            if (m_Dividers.Count == 0 || lineWidth <= 0f)
            {
                return;
            }
            var painter = mgc.painter2D;
            painter.lineWidth = lineWidth;
            painter.lineCap = LineCap.Butt;
            foreach (var divider in m_Dividers)
            {
                // While dragging, only the dragged divider is active; otherwise the hovered one.
                bool active = isDragging
                    ? divider.Is(m_DragAxis, m_DragBefore, m_DragAfter)
                    : divider.Is(m_HoverAxis, m_HoverBefore, m_HoverAfter);
                painter.strokeColor = active ? activeLineColor : lineColor;

                // One path per divider, with each segment as its own subpath, so segments are not
                // joined across gaps.
                painter.BeginPath();
                for (int i = 0; i < divider.segmentCount; i++)
                {
                    var segment = m_Segments[divider.segmentStart + i];
                    if (divider.axis == Columns)
                    {
                        painter.MoveTo(new Vector2(divider.position, segment.x));
                        painter.LineTo(new Vector2(divider.position, segment.y));
                    }
                    else
                    {
                        painter.MoveTo(new Vector2(segment.x, divider.position));
                        painter.LineTo(new Vector2(segment.y, divider.position));
                    }
                }
                painter.Stroke();
            }
        }

        /// <summary>
        /// Restores the persisted track sizes, provided that each persisted template matches the template already in
        /// effect: a template changed programmatically must win over what was resized interactively.
        /// </summary>
        public void LoadViewData()
        {
            // Persistence needs a panel, a non-empty view data key and persistence enabled;
            // otherwise nothing is loaded and later saves do nothing.
            if (m_Owner.elementPanel == null || string.IsNullOrEmpty(m_Owner.viewDataKey) || !m_Owner.enableViewDataPersistence)
            {
                return;
            }

            m_Owner.OverwriteFromViewData(m_ViewData, m_Owner.GetFullHierarchicalViewDataKey());
            // Set before restoring, since RestoreFromViewData returns null while it is false.
            m_PersistsViewData = true;

            foreach (var axis in m_Axes)
            {
                // Axes without a template have nothing to restore into.
                if (axis.baseTracks == null)
                {
                    continue;
                }
                var restored = RestoreFromViewData(axis);
                if (restored != null)
                {
                    axis.desired = restored;
                }
            }
            // Refresh writes the restored tracks.
            Refresh();
        }

        /// <summary>
        /// Returns a copy of the persisted tracks only when their template text equals the current
        /// one and their count matches. Example: a persisted "1fr 1fr" no longer applies once the
        /// template becomes "1fr 2fr".
        /// </summary>
        List<GridTrackSize> RestoreFromViewData(Axis axis)
        {
            if (!m_PersistsViewData)
            {
                return null;
            }
            bool isColumns = axis.index == Columns;
            string template = isColumns ? m_ViewData.columnsTemplate : m_ViewData.rowsTemplate;
            var tracks = isColumns ? m_ViewData.columns : m_ViewData.rows;
            if (template != axis.templateText || tracks == null || tracks.Count != axis.baseTracks.Count)
            {
                return null;
            }
            return new List<GridTrackSize>(tracks);
        }

        void SaveViewData()
        {
            if (!m_PersistsViewData)
            {
                return;
            }

            // Saves the template text with the desired tracks, so a later load can tell whether
            // they still belong together; copies keep later drags from altering the saved lists.
            var columns = m_Axes[Columns];
            var rows = m_Axes[Rows];
            m_ViewData.columnsTemplate = columns.templateText;
            m_ViewData.columns = columns.desired != null ? new List<GridTrackSize>(columns.desired) : null;
            m_ViewData.rowsTemplate = rows.templateText;
            m_ViewData.rows = rows.desired != null ? new List<GridTrackSize>(rows.desired) : null;
            m_Owner.SaveViewData();
        }

        /// <summary>
        /// Flexible means a fraction as the maximum and no auto-fill or auto-fit.
        /// </summary>
        internal static bool IsFlexible(GridTrackSize track)
            => track.maxUnit == GridTrackSizeUnit.Fraction && !track.isAutoFill && !track.isAutoFit;

        // Only a pixel lower bound of minmax() requests a minimum size.
        static float GetTrackMinimum(GridTrackSize track)
        {
            // Any other track, minmax with another unit included, yields 0.
            if (!track.isMinmax || track.minUnit != GridTrackSizeUnit.Pixel)
            {
                return 0f;
            }
            return track.minValue;
        }

        /// <summary>
        /// A plain pixel or percent size: no minmax, fit-content or repetition.
        /// </summary>
        static bool IsLength(GridTrackSize track)
        {
            return !track.isMinmax && !track.isFitContent && !track.isAutoFill && !track.isAutoFit
                && (track.maxUnit == GridTrackSizeUnit.Pixel || track.maxUnit == GridTrackSizeUnit.Percent);
        }

        // A flexible track keeps its kind and its minimum: only the factor is replaced.
        static GridTrackSize WithFactor(GridTrackSize track, float factor)
        {
            // A non-flexible track is replaced by a plain fraction.
            if (!IsFlexible(track))
            {
                return GridTrackSize.Fraction(factor);
            }
            return new GridTrackSize(
                track.m_Kind,
                track.minValue, track.minUnit,
                factor, GridTrackSizeUnit.Fraction);
        }

        // Keeps the percentage unit when the track was specified with one and the reference size is known, so that
        // the rest of the template keeps resolving the same way during the drag.
        static GridTrackSize WithLength(GridTrackSize track, float length, float contentSize)
        {
            // Negative lengths are floored at 0.
            length = Mathf.Max(0f, length);
            bool percent = !track.isMinmax && !track.isFitContent
                && track.maxUnit == GridTrackSizeUnit.Percent && contentSize > 0f;
            // Example: a length of 100 on a content size of 400 gives 25% when the track was a
            // plain percentage, 100px otherwise.
            return percent ? GridTrackSize.Percent(length * 100f / contentSize) : GridTrackSize.Pixels(length);
        }

        /// <summary>
        /// Existing contents are dropped when the count changes, and kept when it does not.
        /// </summary>
        static void Resize<T>(ref T[] array, int count)
        {
            if (array.Length != count)
            {
                array = count == 0 ? Array.Empty<T>() : new T[count];
            }
        }

        /// <summary>
        /// Per-axis state: the template chain from baseTracks through desired to applied and
        /// written, with the track arrays sampled from the layout.
        /// </summary>
        internal sealed class Axis
        {
            public readonly int index;

            /// <summary>
            /// Rebuilt on each refresh; collapsed tracks become 0px and minimums are added.
            /// </summary>
            public readonly List<GridTrackSize> applied = new();
            /// <summary>
            /// Sizes and offsets are parallel arrays of laid-out tracks, starting at the first
            /// explicit track.
            /// </summary>
            public float[] sizes = Array.Empty<float>();
            public float[] offsets = Array.Empty<float>();
            /// <summary>
            /// Sized to the template count by ComputeCollapsedTracks, so laid-out tracks beyond it
            /// never collapse.
            /// </summary>
            public bool[] collapsed = Array.Empty<bool>();
            public float[] minSizes = Array.Empty<float>();

            /// <summary>
            /// The parsed or captured template, never changed by a drag; null when the axis has no
            /// template.
            /// </summary>
            public List<GridTrackSize> baseTracks;
            /// <summary>
            /// Same count as baseTracks; drags rewrite entries here, and templateCount is its
            /// count.
            /// </summary>
            public List<GridTrackSize> desired;
            /// <summary>
            /// The last list written to the inline style, or null when the inline template was not
            /// written or was cleared.
            /// </summary>
            public List<GridTrackSize> written;
            /// <summary>
            /// Trimmed text last taken from the GridViewComponent; empty means none.
            /// </summary>
            public string attributeText = string.Empty;
            /// <summary>
            /// Formatted from baseTracks and compared with the persisted template to decide whether
            /// view data applies.
            /// </summary>
            public string templateText;
            public float contentSize;

            public Axis(int index) => this.index = index;

            public int resolvedCount => sizes.Length;
            public int templateCount => desired?.Count ?? 0;

            /// <summary>
            /// Indices past the array are treated as open tracks.
            /// </summary>
            public bool IsCollapsed(int track) => track < collapsed.Length && collapsed[track];

            public float GetMinSize(int track) => track < minSizes.Length ? minSizes[track] : 0f;
        }

        /// <summary>
        /// Inclusive range of track indices with the margin-box size limits of the item along the
        /// axis.
        /// </summary>
        internal struct ItemSpan
        {
            public int first;
            public int last;
            public float min;
            public float max;

            public bool Covers(int track) => first <= track && track <= last;
        }

        internal struct Item
        {
            public bool visible;
            public ItemSpan columns;
            public ItemSpan rows;

            /// <summary>
            /// The indexer is exposed in metadata under the name Span; 0 picks the column span, any
            /// other value the row span.
            /// </summary>
            [IndexerName("Span")]
            public ItemSpan this[int axis] => axis == Columns ? columns : rows;
        }

        /// <summary>
        /// A line between two tracks that stay, with its position along the axis and the slice of
        /// m_Segments it is drawn on.
        /// </summary>
        internal struct Divider
        {
            public int axis;
            public int before;
            public int after;
            public float position;
            public float direction;
            public bool resizable;
            public int segmentStart;
            public int segmentCount;

            /// <summary>
            /// Dividers are identified by axis and track indices, not by their place in the list.
            /// </summary>
            public bool Is(int axis, int before, int after)
                => this.axis == axis && this.before == before && this.after == after;
        }
    }
}
