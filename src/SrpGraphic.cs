/*
 * Draws a copy of another Graphic, taking its mesh, texture, material and mesh modifiers from that
 * source and following the source's world position and scale in LateUpdate. Instances are recycled
 * through a static list: CreateGraphic reuses a stored one or makes a new GameObject, and
 * ReleaseGraphic disables and stores it. Update applies a pending full rebuild and copies the
 * source's alpha into this renderer. The position code reads transform.parent and canvas, so an
 * instance needs a parent under a Canvas before a source is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SrpGraphic : MaskableGraphic
{
    [SerializeField]
    private Graphic sourceGraphic;

    private bool isDirty = true;
    private bool canvasGroupDirty = true;

    private static List<SrpGraphic> list = new List<SrpGraphic>();

    /// <summary>
    /// Keeps at most 31 released instances. At a count of 30 the graphic is still stored, making
    /// 31, and the next release destroys its GameObject instead.
    /// </summary>
    public static void ReleaseGraphic(SrpGraphic graphic)
    {
        if (list.Count > 30)
        {
            Destroy(graphic.gameObject);
            return;
        }

        graphic.canvasRenderer.DisableRectClipping();
        graphic.SetIsForceRenderingOff(false);
        graphic.enabled = false;
        graphic.sourceGraphic = null;
        list.Add(graphic);
    }

    public static SrpGraphic CreateGraphic()
    {
        SrpGraphic graphic = null;
        // Takes entries from the end of the list. Destroyed entries compare equal to null under
        // Unity's object equality, so they are dropped and the search goes on. A new GameObject is
        // made only when no stored entry is usable.
        for (int i = list.Count - 1; i >= 0; --i)
        {
            graphic = list[i];
            list.RemoveAt(i);
            if (null != graphic)
            {
                graphic.enabled = true;
                graphic.isDirty = true;
                break;
            }
        }

        if (null == graphic)
        {
            GameObject obj = new GameObject("SrpGraphic");
            graphic = obj.AddComponent<SrpGraphic>();
        }

        return graphic;
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        toFill.Clear();
        if (null != sourceGraphic)
        {
            // A rebuilt mesh also triggers an alpha resync in the next Update.
            canvasGroupDirty = true;
            sourceGraphic.CopyMesh(toFill);
        }
    }

    public Graphic SourceGraphic
    {
        get
        {
            return sourceGraphic;
        }

        set
        {
            sourceGraphic = value;
            if (null != sourceGraphic)
            {
                canvasGroupDirty = true;
            }
            else
            {
                // With no source, the copy is hidden by zero alpha rather than disabled.
                SetCanvasRendereAlpha(0);
            }
        }
    }

    public override Texture mainTexture
    {
        get
        {
            if (null != sourceGraphic)
            {
                return sourceGraphic.mainTexture;
            }
            return base.mainTexture;
        }
    }

    public override Material material
    {
        get
        {
            if (sourceGraphic != null)
                return sourceGraphic.material;
            return base.material;
        }
    }

    /// <summary>
    /// Collects the source's IMeshModifier components instead of this object's, so effects on the
    /// source also alter the copied mesh.
    /// </summary>
    protected override void GetIMeshModifier(List<UnityEngine.Component> components)
    {
        if (null != sourceGraphic)
        {
            sourceGraphic.GetComponents(typeof(IMeshModifier), components);
        }
    }

    public void SetDity()
    {
        isDirty = true;
    }

    public void CanvasGroupDirty()
    {
        canvasGroupDirty = true;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        UpdateTransform();
        // Stays invisible until Update has copied the source's alpha.
        SetCanvasRendereAlpha(0);
    }

    void Update()
    {
        if (isDirty)
        {
            isDirty = false;
            SetAllDirty();
        }

        if (canvasGroupDirty)
        {
            if (null != sourceGraphic)
            {
                canvasGroupDirty = false;
                // Example: a source alpha of 0.5 with an inherited alpha of 0.8 yields 0.4. The
                // flag stays set while there is no source, so the alpha is synced as soon as one
                // is assigned.
                SetCanvasRendereAlpha(sourceGraphic.CanvasRendereAlpha * sourceGraphic.canvasRenderer.GetInheritedAlpha());
            }
        }
    }

    void LateUpdate()
    {
        UpdateTransform();
    }

    void UpdateTransform()
    {
        if (null != sourceGraphic)
        {
            if (false == sourceGraphic.gameObject.activeInHierarchy)
            {
                // An inactive source is mirrored by collapsing the copy to zero scale.
                this.transform.localScale = Vector3.zero;
                return;
            }

            transform.localPosition = transform.parent.InverseTransformPoint(sourceGraphic.transform.position);
            // Example: a source lossyScale of 0.02 with a canvas localScale.x of 0.01 gives a
            // local scale of 2.
            transform.localScale = sourceGraphic.transform.lossyScale / canvas.transform.localScale.x;
        }
    }
}
