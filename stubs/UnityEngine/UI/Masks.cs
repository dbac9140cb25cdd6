// Stand-in for the uGUI package's UnityEngine.UI.Mask, RectMask2D (with the fork's registerFlag) and MaskUtilities: a RectMask2D culls its clippables against its rectangle in root-canvas space.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public partial class Mask : UIBehaviour
    {
        public int registerFlag { get; set; }

        public RectTransform rectTransform => transform as RectTransform;
    }

    [RequireComponent(typeof(RectTransform))]
    public partial class RectMask2D : UIBehaviour
    {
        readonly HashSet<IClippable> m_ClipTargets = new HashSet<IClippable>();

        public int registerFlag { get; set; }

        public RectTransform rectTransform => transform as RectTransform;

        public void AddClippable(IClippable clippable) => m_ClipTargets.Add(clippable);

        public void RemoveClippable(IClippable clippable) => m_ClipTargets.Remove(clippable);

        public virtual void PerformClipping()
        {
            var corners = new Vector3[4];
            rectTransform.GetWorldCorners(corners);
            var canvas = GetComponentInParent<Canvas>();
            var toCanvas = canvas != null ? canvas.rootCanvas.transform.worldToLocalMatrix : Matrix4x4.identity;
            Vector2 min = toCanvas.MultiplyPoint(corners[0]), max = toCanvas.MultiplyPoint(corners[2]);
            var clipRect = new Rect(min, max - min);
            // Each target is only culled, always with validRect true; SetClipRect is never called
            // here, unlike uGUI, which also passes the clip rectangle to every clippable.
            foreach (var clippable in m_ClipTargets)
                clippable.Cull(clipRect, true);
        }
    }

    public partial class MaskUtilities
    {
        public static void Notify2DMaskStateChanged(Component mask)
        {
            var components = ListPool<Component>.Get();
            mask.GetComponentsInChildren(components);
            foreach (var component in components)
                if (component != null && component.gameObject != mask.gameObject && component is IClippable clippable)
                    clippable.RecalculateClipping();
            ListPool<Component>.Release(components);
        }
    }
}
