/*
 * Keeps one bitmask per CanvasRenderer, with one bit for each reason a caller wants it culled, and
 * keeps the renderer culled while any bit is set. Entries leave the dictionary only through
 * UnRegister or OnGameStop.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class CanvasRendererVisibles  {
        private static Dictionary<CanvasRenderer, int> renderDic = new Dictionary<CanvasRenderer, int>(1024) { };
        private static bool isWarmingLog = true;

        public enum RenderingReason
        {
            None = 0,
            Disable = 1,
            Maskable = 2,
            ForceRenderingOff = 3,
        }
        public static void OnGameStop()
        {
            renderDic.Clear();
        }

        /// <summary>
        /// Reports only the requested reason's bit. For None, or for a renderer that has never been
        /// set, it falls back to the renderer's own cull flag.
        /// </summary>
        public static bool IsCull(CanvasRenderer renderer, RenderingReason reason)
        {
            if (RenderingReason.None == reason)
                return renderer.cull;
            int state;
            if (!renderDic.TryGetValue(renderer, out state))
                return renderer.cull;

            if ((state & (1 << (int)reason)) != 0)
                return true;
            return false;
        }

        public static void SetCull(CanvasRenderer renderer, bool isCull, RenderingReason reason)
        {
            int state = 0;
            if (!renderDic.TryGetValue(renderer, out state))
            {
                renderDic.Add(renderer, state);
                // The error is logged once per run, the first time the dictionary passes 10000
                // renderers.
                if (renderDic.Count>10000&&isWarmingLog)
                {
                    isWarmingLog = false;
                    Debug.LogErrorFormat("[RendererVisibles] SetForceRenderingOff, 数量超过预期值10000，可能已经泄漏！{0}", renderDic.Count);
                }
            }

            // Example: setting Disable (bit 2) and then Maskable (bit 4) gives 6. Clearing Disable
            // leaves 4, so the renderer stays culled until Maskable is also cleared.
            if (isCull)
                state |= (1 << (int)reason);
            else
                state &= (~(1 << (int)reason));

            renderDic[renderer] = state;

            renderer.cull = state != 0;
        }

        public static void UnRegister(CanvasRenderer renderer)
        {
            renderDic.Remove(renderer);
        }
    }
}
