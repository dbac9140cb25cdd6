/*
 * Batches layout rebuild requests. SetDirty and OnReapplyDrivenProperties only record markers and
 * rects. Layout then passes each one to LayoutRebuilder.MarkLayoutForRebuild with one shared cache
 * and empties both sets. A marker's markLayout bit (value 64) shows that it is queued.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    class LayoutMgr
    {
        // 记录脏标元素
        internal static HashSet<ILayoutMarker> dirtyMarkers = HashUtility.CreateHash<ILayoutMarker>(239);
        
        // 记录脏的rt
        internal static HashSet<RectTransform> drivenRts = HashUtility.CreateHash<RectTransform>(239);
        
        // 缓存刷新布局的gameobject
        internal static HashSet<GameObject> markLayoutForRebuildCache = new HashSet<GameObject>();

        public static void OnDestroy(ILayoutMarker marker)
        {
            if ((marker.registerFlag & (1 << (int)RegisterType.markLayout)) == 0)
            {
                return;
            }

            marker.registerFlag &= ~(1 << (int)RegisterType.markLayout);
            dirtyMarkers.Remove(marker);
        }

        public static void SetDirty(ILayoutMarker marker)
        {
            // Requests made while graphics are rebuilding are dropped, not deferred.
            if (CanvasUpdateRegistry.IsRebuildingGraphics())
            {
                return;
            }

            if ((marker.registerFlag & (1 << (int)RegisterType.markLayout)) != 0)
            {
                return;
            }

            marker.registerFlag |= (1 << (int)RegisterType.markLayout);
            dirtyMarkers.Add(marker);
        }

        /// <summary>
        /// LayoutRebuilder.MarkLayoutForRebuild()和
        /// IMeshModifier.ModifyMesh()冲突.导致Mesh刷新死循环.
        /// </summary>
        /// <param name="rectTransform"></param>
        public static void OnReapplyDrivenProperties(RectTransform rectTransform)
        {
            drivenRts.Add(rectTransform);
        }

        public static void Layout()
        {
            markLayoutForRebuildCache.Clear();

            //写成两个循环，减少缓存次数，提升markLayoutForRebuildCache效率
            foreach (var marker in dirtyMarkers)
            {
                // Destroyed markers are skipped, and they are still cleared from the set on the
                // next line.
                if (!(marker as UIBehaviour).IsDestroyed())
                {
                    marker.registerFlag &= ~(1 << (int)RegisterType.markLayout);
                    LayoutRebuilder.MarkLayoutForRebuild(marker.rectTransform, markLayoutForRebuildCache);
                    // A rect already marked through its marker is taken out of drivenRts so it is
                    // not marked a second time.
                    drivenRts.Remove(marker.rectTransform);
                }
            }
            dirtyMarkers.Clear();

            foreach (var rt in drivenRts)
            {
                // A destroyed RectTransform compares equal to null and is skipped.
                if (null == rt)
                {
                    continue;
                }

                LayoutRebuilder.MarkLayoutForRebuild(rt, markLayoutForRebuildCache);
            }

            markLayoutForRebuildCache.Clear();
            drivenRts.Clear();
        }
    }
}
