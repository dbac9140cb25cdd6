/*
 * Batches RectMask2D clipping work. SetDirty queues masks and maskable graphics and marks each
 * with the rectMask2D bit (value 8). Cull then notifies the dirty masks' children, recalculates
 * the queued graphics, and runs PerformClipping on every registered mask. rectMask2Ds holds every
 * mask ever queued until OnDestroy, and the world-to-local matrix of each root canvas is cached
 * between the clear in Cull and the next clear.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.UI
{
    class RectMask2DMgr
    {
        private static HashSet<RectMask2D> dirtyRectMask2Ds = new HashSet<RectMask2D>();
        private static HashSet<MaskableGraphic> dirtyMaskableGraphics = new HashSet<MaskableGraphic>();
        private static HashSet<RectMask2D> rectMask2Ds = new HashSet<RectMask2D>();
        private static readonly Vector3[] m_Corners = new Vector3[4];
        private static Dictionary<Canvas, Matrix4x4> rootCanvasW2LMatrics = new Dictionary<Canvas, Matrix4x4>();

        public static void OnDestroy(RectMask2D mask2D)
        {
            // When not in asset bundle mode, the children are notified immediately through
            // MaskUtilities rather than in the next Cull.
            if (!UGUIStartup.s_IsAssetBunlde)
            {
                MaskUtilities.Notify2DMaskStateChanged(mask2D);
            }

            rectMask2Ds.Remove(mask2D);
            dirtyRectMask2Ds.Remove(mask2D);
            mask2D.registerFlag &= ~(1 << (int)RegisterType.rectMask2D);
        }

        public static void OnDestroy(MaskableGraphic graphic)
        {
            dirtyMaskableGraphics.Remove(graphic);
            graphic.registerFlag &= ~(1 << (int)RegisterType.rectMask2D);
        }

        public static void SetDirty(RectMask2D mask2D)
        {           
            if (mask2D.IsDestroyed())
            {
                return;
            }

            if ((mask2D.registerFlag & (1 << (int)RegisterType.rectMask2D)) != 0)
            {
                return;
            }

            mask2D.registerFlag |= (1 << (int)RegisterType.rectMask2D);

            // A mask joins both the permanent set and the dirty set. Only the dirty set is emptied
            // by Cull.
            rectMask2Ds.Add(mask2D);
            dirtyRectMask2Ds.Add(mask2D);
        }
        
        public static void SetDirty(MaskableGraphic graphic)
        {
            //添加一个IsDestroyed判断
            if (graphic.IsDestroyed())
            {
                return;
            }
            
            if ((graphic.registerFlag & (1 << (int)RegisterType.rectMask2D)) != 0)
            {
                return;
            }

            graphic.registerFlag |= (1 << (int)RegisterType.rectMask2D);

            dirtyMaskableGraphics.Add(graphic);
        }

        /// <summary>
        /// The steps must run in this order. Step one can queue graphics into
        /// dirtyMaskableGraphics, and step two then handles them in the same call. Clipping runs
        /// only after all graphics have recalculated.
        /// </summary>
        public static void Cull()
        {
            UGUIProfilings.Begin("RectMask2DMgr_Cull");
            
            //避免被打包了的mask重复计算，节省op时间
            if (!UGUIStartup.s_IsAssetBunlde)
            {
                // Adding graphics during this loop is allowed because they go into a different set
                // from the one being iterated.
                foreach (var m in dirtyRectMask2Ds)
                {
                    m.registerFlag = m.registerFlag & ~(1 << (int)RegisterType.rectMask2D);
                    Notify2DMaskStateChanged(m);
                }
            }

            //首先计算各自的，以免出现由于之前某个方法调用了 PerformClipping 导致的问题
            foreach (var m in dirtyMaskableGraphics)
            {
                if (!m.IsDestroyed())
                {
                    m.registerFlag &= ~(1 << (int)RegisterType.rectMask2D);
                    m.RecalculateClipping();
                }
            }

            //计算完再统一clip
            rootCanvasW2LMatrics.Clear();
            // This covers every registered active mask, not only the dirty ones.
            foreach (var m in rectMask2Ds)
            {
                if (m.IsDestroyed() || !m.isActiveAndEnabled)
                {
                    continue;
                }

                m.PerformClipping();
            }

            dirtyRectMask2Ds.Clear();
            dirtyMaskableGraphics.Clear();
            
            UGUIProfilings.End();
        }

        private static void Notify2DMaskStateChanged(RectMask2D mask)
        {
            var components = ListPool<IClippable>.Get();
            mask.GetComponentsInChildren(components);
            for (int i = 0; i < components.Count; i++)
            {
                var c = components[i];
                // Clippables on the mask's own GameObject are skipped. MaskableGraphics are
                // deferred to step two of Cull, and other clippables recalculate immediately.
                if (c != null && c.gameObject != mask.gameObject)
                {
                    if (c is MaskableGraphic)
                    {
                        SetDirty(c as MaskableGraphic);
                    }
                    else
                    {
                        c.RecalculateClipping();
                    }
                }
            }

            ListPool<IClippable>.Release(components);
        }

        /// <summary>
        /// Returns the axis-aligned bounds of the graphic's corners in root canvas space, or in
        /// world space when it has no canvas. m_Corners is a shared buffer that each call
        /// overwrites.
        /// </summary>
        public static Rect GetRootCanvasRect(MaskableGraphic maskableGraphic)
        {
            maskableGraphic.rectTransform.GetWorldCorners(m_Corners);
            Vector2 min;
            Vector2 max;
            if (maskableGraphic.canvas)
            {
                Canvas c = maskableGraphic.canvas.rootCanvas;
                Matrix4x4 m;
                if (!rootCanvasW2LMatrics.TryGetValue(c, out m))
                {
                    m = c.transform.worldToLocalMatrix;
                    rootCanvasW2LMatrics.Add(c, m);
                }
                for (int i = 0; i < 4; ++i)
                {
                    m_Corners[i] = m.MultiplyPoint(m_Corners[i]);
                }
            }

            min = m_Corners[0];
            max = m_Corners[0];
            // Example: transformed corners (-2,3), (4,1), (6,7) and (0,9) give min (-2,1) and max
            // (6,9), so the result is Rect(-2,1,8,8).
            for (int i = 1; i < 4; ++i)
            {
                min.x = Mathf.Min(m_Corners[i].x, min.x);
                min.y = Mathf.Min(m_Corners[i].y, min.y);
                max.x = Mathf.Max(m_Corners[i].x, max.x);
                max.y = Mathf.Max(m_Corners[i].y, max.y);
            }

            return new Rect(min, max - min);
        }
    }
}
