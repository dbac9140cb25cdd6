/*
 * Extension helpers that decide whether a UI element is actually shown, and build a hierarchy path
 * string for components and transforms. Visibility climbs from an element to its nearest Canvas,
 * then through each enclosing canvas up to the root, and requires every one of them to be active
 * and enabled. Path building shares one static StringBuilder, which is cleared at the start of
 * each call and filled recursively from the root down.
 */
using System.Text;


namespace UnityEngine.EventSystems
{
    public static class UIHelper
    {
        /// <summary>
        /// Only a RectTransform that is active in the hierarchy and has a visible Canvas on itself
        /// or an ancestor counts as visible; a plain Transform returns false.
        /// </summary>
        public static bool IsVisible(this Transform transform)
        {
            if (transform == default ||
                    transform is not RectTransform element ||
                    !element.gameObject.activeInHierarchy)
            {
                return false;
            }

            if (element.GetComponentInParent<Canvas>() is { } canvas)
            {
                return canvas.IsVisible();
            }
            return false;
        }

        public static bool IsVisible(this UIBehaviour element)
        {
            if (!element.IsActive())
            {
                return false;
            }
            return element.transform.IsVisible();
        }

        public static bool IsVisible(this Canvas canvas)
        {
            if (canvas == default)
            {
                return false;
            }
            
            if (!canvas.isActiveAndEnabled)
            {
                return false;
            }
            // A nested canvas is visible only if the next canvas above its parent is visible too;
            // a null result ends the chain with false through the null check above.
            return canvas.isRootCanvas
                || canvas.transform.parent
                    .GetComponentInParent<Canvas>()
                    .IsVisible();
        }

        public static string FullName(this Component element)
        {
            if (element == default)
            {
                return string.Empty;
            }
            fullNameBuffer.Length = 0;
            FullNameImpl(element.transform);
            return fullNameBuffer.ToString();
        }
        public static string FullName(this Transform element)
        {
            if (element == default)
            {
                return string.Empty;
            }
            fullNameBuffer.Length = 0;
            FullNameImpl(element);
            return fullNameBuffer.ToString();
        }

        private static StringBuilder fullNameBuffer = new StringBuilder(512);

        /// <summary>
        /// Recurses to the root before appending, so names come out root first, joined by '|'; for
        /// example Canvas, Panel and Button give Canvas|Panel|Button.
        /// </summary>
        private static void FullNameImpl(Transform element)
        {
            if (element == default)
            {
                return;
            }
            if (element.parent != default)
            {
                FullNameImpl(element.parent);
                fullNameBuffer.Append('|');
            }
            fullNameBuffer.Append(element.name);
        }
    }
}
