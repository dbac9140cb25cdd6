// Stand-in for the uGUI package's UnityEngine.UI.Graphic and MaskableGraphic with the fork's members (registerFlag, createOverrideCanvasCallback, CopyMesh, the canvas renderer alpha, forced rendering off, GetIMeshModifier): dirty layout goes to LayoutMgr, culling to CanvasRendererVisibles.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform), typeof(CanvasRenderer))]
    public abstract partial class Graphic : UIBehaviour, ILayoutMarker
    {
        public static Action<Canvas> createOverrideCanvasCallback;

        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;

        internal bool m_VertsDirty;
        internal bool m_MaterialDirty;

        public int registerFlag { get; set; }

        /// <summary>
        /// Setting color here does not mark vertices dirty, unlike uGUI, which calls
        /// SetVerticesDirty when the value changes.
        /// </summary>
        public Color color { get => m_Color; set => m_Color = value; }
        public bool raycastTarget { get; set; } = true;

        public RectTransform rectTransform => transform as RectTransform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        public CanvasRenderer canvasRenderer => GetComponent<CanvasRenderer>();

        public virtual Texture mainTexture => null;
        public virtual Material material { get => m_Material; set => m_Material = value; }

        public float CanvasRendereAlpha => canvasRenderer.GetAlpha();

        public void SetCanvasRendereAlpha(float alpha) => canvasRenderer.SetAlpha(alpha);

        public void SetIsForceRenderingOff(bool isOff) => CanvasRendererVisibles.SetCull(canvasRenderer, isOff, CanvasRendererVisibles.RenderingReason.ForceRenderingOff);

        public virtual void SetAllDirty()
        {
            SetLayoutDirty();
            SetVerticesDirty();
            SetMaterialDirty();
        }

        public virtual void SetLayoutDirty() => LayoutMgr.SetDirty(this);
        /// <summary>
        /// Only a flag is set here; uGUI also registers the graphic with CanvasUpdateRegistry for a
        /// rebuild and invokes its dirty callbacks.
        /// </summary>
        public virtual void SetVerticesDirty() => m_VertsDirty = true;
        public virtual void SetMaterialDirty() => m_MaterialDirty = true;

        // Fills toFill with this graphic's own geometry.
        public void CopyMesh(VertexHelper toFill) => OnPopulateMesh(toFill);

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            var r = rectTransform.rect;
            Color32 c = new Color32((byte)(color.r * 255), (byte)(color.g * 255), (byte)(color.b * 255), (byte)(color.a * 255));
            vh.Clear();
            // Four corner vertices are added but no triangles, unlike uGUI, which also adds the
            // triangles (0,1,2) and (2,3,0).
            vh.AddVert(new UIVertex { position = new Vector3(r.x, r.y, 0), color = c });
            vh.AddVert(new UIVertex { position = new Vector3(r.x, r.yMax, 0), color = c });
            vh.AddVert(new UIVertex { position = new Vector3(r.xMax, r.yMax, 0), color = c });
            vh.AddVert(new UIVertex { position = new Vector3(r.xMax, r.y, 0), color = c });
        }

        protected virtual void GetIMeshModifier(List<Component> components) => GetComponents(typeof(IMeshModifier), components);
    }

    public abstract partial class MaskableGraphic : Graphic, IClippable
    {
        internal bool m_ShouldRecalculateStencil = true;
        internal RectMask2D m_ParentMask;

        public virtual void RecalculateMasking()
        {
            m_ShouldRecalculateStencil = true;
            SetMaterialDirty();
        }

        public virtual void RecalculateClipping()
        {
            var parentMask = GetComponentInParent<RectMask2D>();
            if (m_ParentMask != parentMask)
                m_ParentMask?.RemoveClippable(this);
            m_ParentMask = parentMask;
            parentMask?.AddClippable(this);
        }

        // Culled (for the Maskable reason) when its rectangle in root-canvas space misses the clip rectangle.
        public virtual void Cull(Rect clipRect, bool validRect)
        {
            var cull = !validRect || !clipRect.Overlaps(RectMask2DMgr.GetRootCanvasRect(this), true);
            CanvasRendererVisibles.SetCull(canvasRenderer, cull, CanvasRendererVisibles.RenderingReason.Maskable);
        }
    }

    public partial interface IClippable
    {
        GameObject gameObject { get; }
        RectTransform rectTransform { get; }
        void RecalculateClipping();
        void Cull(Rect clipRect, bool validRect);
    }

    public partial interface IMeshModifier
    {
        void ModifyMesh(VertexHelper verts);
    }
}
