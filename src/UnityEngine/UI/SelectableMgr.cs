/*
 * Queues Selectables whose CanvasGroup state needs handling. Refresh calls HandleCanvasGroup on
 * each live one and empties the queue. The canvasGroup bit (value 128) marks a Selectable as
 * queued, so repeated SetDirtyForCanvasGroup calls add it once.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.UI
{
    internal class SelectableMgr
    {
        private static HashSet<Selectable> dirtyForCanvasGroups = HashUtility.CreateHash<Selectable>(239);

        public static void OnDestroy(Selectable selectable)
        {
            // The bit doubles as membership, so the set is touched only when it is set.
            if ((selectable.registerFlag & (1 << (int)RegisterType.canvasGroup)) != 0)
            {
                selectable.registerFlag &= ~(1 << (int)RegisterType.canvasGroup);
                dirtyForCanvasGroups.Remove(selectable);
            }
        }

        public static void SetDirtyForCanvasGroup(Selectable selectable)
        {
            if (selectable.IsDestroyed())
            {
                return;
            }

            if ((selectable.registerFlag & (1 << (int)RegisterType.canvasGroup)) != 0)
            {
                return;
            }

            selectable.registerFlag |= (1 << (int)RegisterType.canvasGroup);
            dirtyForCanvasGroups.Add(selectable);
        }

        public static void Refresh()
        {
            HandleForCanvasGroups();
        }

        public static void HandleForCanvasGroups()
        {
            if (dirtyForCanvasGroups.Count <= 0)
            {
                return;
            }

            foreach (var selectable in dirtyForCanvasGroups)
            {
                // ATTENTION: myCanvasGroup.UIDestroyed = true后，会在selectable OnDestroy前刷新。
                // myCanvasGroup.UIDestroyed = true时，已经会让所有selectable OnCanvasHierarchyChanged。
                // 所以用下面这个判断规避这个问题
                if (!selectable.IsDestroyed())
                {
                    selectable.HandleCanvasGroup();
                    // The bit is cleared after handling, so a SetDirtyForCanvasGroup call made
                    // inside HandleCanvasGroup is ignored rather than queued again.
                    selectable.registerFlag &= ~(1 << (int)RegisterType.canvasGroup);
                }
            }

            // Destroyed entries are dropped here as well, even though they were not handled.
            dirtyForCanvasGroups.Clear();
        }
    }
}
