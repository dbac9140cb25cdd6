// Stand-in for the engine's UI module objects UnityEngine.Canvas, CanvasRenderer, CanvasGroup and RectTransformUtility: the canvas nesting, the renderer's cull flag and alpha, the group settings, and screen points taken as world points (an overlay canvas).
namespace UnityEngine
{
    public partial class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;

        public bool isRootCanvas => transform.parent == null || transform.parent.GetComponentInParent<Canvas>() == null;

        public Canvas rootCanvas => isRootCanvas ? this : transform.parent.GetComponentInParent<Canvas>().rootCanvas;
    }

    public partial class CanvasRenderer : Component
    {
        float m_Alpha = 1f;

        public bool cull { get; set; }

        public float GetAlpha() => m_Alpha;

        public void SetAlpha(float alpha) => m_Alpha = alpha;

        // The product of the alphas of the CanvasGroups above the renderer.
        public float GetInheritedAlpha()
        {
            float alpha = 1f;
            for (var node = transform; node != null; node = node.parent)
                if (node.gameObject != null && node.gameObject.TryGetComponent(out CanvasGroup group))
                {
                    alpha *= group.alpha;
                    if (group.ignoreParentGroups)
                        break;
                }
            return alpha;
        }

        // Rect clipping is applied by the native renderer.
        public void DisableRectClipping() { }
    }

    public partial class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }

    public partial class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = rect.InverseTransformPoint(screenPoint);
            return true;
        }
    }
}
