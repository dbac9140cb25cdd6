/*
 * Forwards named profiling begin and end markers to optional callbacks. Each call does nothing
 * while its callback is null.
 */
using System;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace UnityEngine.UI
{
    /// <summary>
    /// ugui 里的自定义profilings
    /// </summary>
    public class UGUIProfilings
    {
        private static Action<string> profileBeginFun;
        private static Action profileEndFun;
        
        /// <summary>
        /// 设置自定义的profile打点方法用于在profile窗口查看ugui函数的cpu开销情况
        /// </summary>
        /// <param name="beginFun">自定义的begin method</param>
        /// <param name="endFun">自定义的end method</param>
        public static void SetProfileFun(Action<string> beginFun, Action endFun)
        {
            // The two callbacks are stored separately. Passing only one leaves Begin and End calls
            // unpaired for the profiler.
            profileBeginFun = beginFun;
            profileEndFun = endFun;
        }

        /// <summary>
        /// Each Begin should be matched by an End, as RectMask2DMgr.Cull does around its work.
        /// </summary>
        public static void Begin(string name)
        {
            if (profileBeginFun != null)
            {
                profileBeginFun(name);
            }
        }

        public static void End()
        {
            if (profileEndFun != null)
            {
                profileEndFun();
            }
        }
    }
}
