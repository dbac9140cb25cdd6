/*
 * Queues Mask components whose stencil state changed. Mask() then has every MaskableGraphic under
 * each queued mask recalculate its masking. The masks set holds every mask ever queued until
 * OnDestroy, and SetDirty(graphic) searches it. The mask bit (value 16) marks a mask as queued.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.UI
{
    class MaskMgr {
        private static HashSet<Mask> dirtyMasks = new HashSet<Mask>();
        private static HashSet<Mask> masks = new HashSet<Mask>();

        public static void OnDestroy(Mask mask)
        {
            //如果Mask正常调用OnDisable，走OnDisable回调会调用NotifyStencilStateChanged
            //这个地方是为了兼容Mask通过ReleaseUIObject时不会调用OnDisable的情况
            //如果此时已经调用过NotifyStencilStateChanged，活动状态已经为false，不会重复调用
            if (mask.gameObject.activeInHierarchy)
            {
                NotifyStencilStateChanged(mask);
            }

            masks.Remove(mask);
            dirtyMasks.Remove(mask);
            mask.registerFlag &= ~(1 << (int)RegisterType.mask);
        }

        public static void SetDirty(Mask mask)
        {           
            if (mask.IsDestroyed())
            {
                return;
            }

            if ((mask.registerFlag & (1 << (int)RegisterType.mask)) != 0)
            {
                return;
            }

            masks.Add(mask);
            dirtyMasks.Add(mask);

            //把registerFlag置为1一定必须加到dirtyMasks列表中
            mask.registerFlag |= (1 << (int)RegisterType.mask);
        }

        /// <summary>
        /// A linear scan over all known masks. It queues only the first mask on the same
        /// RectTransform, which means the same GameObject.
        /// </summary>
        public static void SetDirty(MaskableGraphic graphic)
        {
            if (graphic.IsDestroyed())
            {
                return;
            }

            foreach (var mask in masks)
            {
                if (mask.rectTransform == graphic.rectTransform)
                {
                    SetDirty(mask);
                    break;
                }
            }
        }

        public static void Mask()
        {
            if (dirtyMasks.Count <= 0)
            {
                return;
            }
            
            var queued = ListPool<Mask>.Get();
            // Notifying from a copy lets SetDirty add to dirtyMasks during the loop. Changing a
            // HashSet while it is being enumerated would throw.
            queued.AddRange(dirtyMasks);
            dirtyMasks.Clear();
            foreach (var m in queued)
            {
                // The bit is cleared before notifying, so a SetDirty made during the notification
                // queues the mask again for the next pass.
                m.registerFlag = m.registerFlag & ~(1 << (int)RegisterType.mask);
                NotifyStencilStateChanged(m);
            }
            ListPool<Mask>.Release(queued);
        }

        private static void NotifyStencilStateChanged(Mask mask)
        {
            var components = ListPool<MaskableGraphic>.Get();
            // This includes graphics on the mask's own GameObject and on inactive children only as
            // GetComponentsInChildren allows, which by default skips inactive ones.
            mask.GetComponentsInChildren(components);
            for (int i = 0; i < components.Count; i++)
            {
                components[i].RecalculateMasking();
            }
            ListPool<MaskableGraphic>.Release(components);
        }
    }
}
