namespace UnityEngine.UI.Renrevex {
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The rich-text helper of the body text being edited, whose raw text a checkbox click rewrites.
    /// </summary>
    public static class BodyHelper
    {
        public static RichTextHelper editRichTextHelper;
    }

    public partial class TextEventTrigger
    {
        /// <summary>
        /// Whether the hover cursor is shown, and whether it shows a press on a link.
        /// </summary>
        public bool                             isCursorShown           ;
        public bool                             isCursorPressed         ;

        /// <summary>
        /// Takes the first link, icon and box region under the mouse; true when any is found.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryUpdateText()
        {
            hoveringLinkBounds = TextTriggerBounds.empty;
            hoveringIconBounds = TextTriggerBounds.empty;
            hoveringBoxBounds = TextTriggerBounds.empty;
            if (text == null || !TryGetMousePosition(text, canvas?.worldCamera, out var mouse))
                return false;
            for (int i = 0; i < triggers.Count; ++i)
            {
                var bounds = triggers[i];
                if (!Contains(bounds, mouse))
                    continue;
                if (bounds.type == TextTriggerBounds.LINK_TYPE && hoveringLinkBounds == TextTriggerBounds.empty)
                    hoveringLinkBounds = bounds;
                else if ((bounds.type == TextTriggerBounds.ICON_TYPE || bounds.type == TextTriggerBounds.ICON_TEXT_TYPE) && hoveringIconBounds == TextTriggerBounds.empty)
                    hoveringIconBounds = bounds;
                else if (bounds.type == TextTriggerBounds.BOX_TYPE && hoveringBoxBounds == TextTriggerBounds.empty)
                    hoveringBoxBounds = bounds;
            }
            return hoveringLinkBounds != TextTriggerBounds.empty
                || hoveringIconBounds != TextTriggerBounds.empty
                || hoveringBoxBounds != TextTriggerBounds.empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddOrRemoveCursor(bool add, bool pressed)
        {
            isCursorShown = add;
            isCursorPressed = add && pressed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLinkHovering(out TextTriggerBounds bounds, Text label, Camera camera)
        {
            return FindHovered(label, camera, TextTriggerBounds.LINK_TYPE, TextTriggerBounds.LINK_TYPE, out bounds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsIconHovering(out TextTriggerBounds bounds, Text label, Camera camera)
        {
            return FindHovered(label, camera, TextTriggerBounds.ICON_TYPE, TextTriggerBounds.ICON_TEXT_TYPE, out bounds);
        }

        /// <summary>
        /// True when the mouse, given back in the label's local space, is inside a checkbox region.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsLinkCheckBoxHovering(TextTriggerBounds bounds, Text label, InputField field, Camera camera, out Vector3 acturalMousePos)
        {
            acturalMousePos = default;
            return bounds.type == TextTriggerBounds.BOX_TYPE
                && TryGetMousePosition(label, camera, out acturalMousePos)
                && Contains(bounds, acturalMousePos);
        }

        private bool FindHovered(Text label, Camera camera, int type, int otherType, out TextTriggerBounds found)
        {
            found = TextTriggerBounds.empty;
            if (label == null || !TryGetMousePosition(label, camera, out var mouse))
                return false;
            for (int i = 0; i < triggers.Count; ++i)
            {
                var bounds = triggers[i];
                if ((bounds.type == type || bounds.type == otherType) && Contains(bounds, mouse))
                {
                    found = bounds;
                    return true;
                }
            }
            return false;
        }

        private static bool TryGetMousePosition(Text label, Camera camera, out Vector3 position)
        {
            bool inside = RectTransformUtility.ScreenPointToLocalPointInRectangle(label.rectTransform, Input.mousePosition, camera, out Vector2 local);
            position = local;
            return inside;
        }

        private static bool Contains(TextTriggerBounds bounds, Vector3 point)
        {
            return point.x >= bounds.minX && point.x <= bounds.maxX
                && point.y >= bounds.minY && point.y <= bounds.maxY;
        }
    }
}
