/*
 * Entry point for the UI runtime settings. It stores the asset bundle flag that RectMask2DMgr
 * reads, caps the mesh pools on low-memory devices, resets the renderer cull registry on game
 * stop, and passes callbacks to UGUIProfilings and Graphic. It also builds slash-separated
 * hierarchy paths.
 */
using System;
using System.Text;
using UnityEngine;

// UGUI系统优化配置 的入口
// ReSharper disable once CheckNamespace
namespace UnityEngine.UI
{
    public class UGUIStartup
    {
        /// <summary>
        /// Stays true, the mode in which RectMask2DMgr skips dirty mask notification, until
        /// Initialize sets it.
        /// </summary>
        public static bool s_IsAssetBunlde = true;
        
        /// <summary>
        /// UGUI优化代码初始化
        /// </summary>
        /// <param name="isLowMemDevice">[isLowMemDevice]: 是否低内存设备，低内存设备将创建专属的mesh缓存池</param>
        /// <param name="isAssetBundle">标记GameObject是打散的还是AB的，主要针对UI打包后的mask耗时优化，避免无用计算</param>
        public static void Initialize(bool isLowMemDevice, bool isAssetBundle)
        {
            s_IsAssetBunlde = isAssetBundle;
            
            // On other devices the pool caps are left at whatever the pools already use.
            if (isLowMemDevice)
            {
                SkeletonMeshPool.SetMaxCount(128);
                TextMeshPool.SetMaxCount(256);
                MeshPool.SetMaxCount(256); 
            }
        }

        /// <summary>
        // [GameStop]: 停止游戏时，重置所有相关数据，以便重启游戏时可以正常。
        /// </summary>
        public static void OnGameStop()
        {
            // Empties the per-renderer cull reasons, so a restarted game starts with no stale
            // renderer entries.
            CanvasRendererVisibles.OnGameStop();
        }

        /// <summary>
        /// 添加自定义的WebGl Profile打点方法用于在profile窗口查看ugui函数的cpu开销情况
        /// </summary>
        /// <param name="beginFun">自定义的begin method</param>
        /// <param name="endFun">自定义的end method</param>
        public static void SetWebGLProfileFun(Action<string> beginFun, Action endFun)
        {
            UGUIProfilings.SetProfileFun(beginFun, endFun);
        }
        
        /// <summary>
        /// 设置 Canvas 创建回调
        /// </summary>
        /// <param name="action">Canvas 创建回调</param>
        public static void SetCreateOverrideCanvasCallback(Action<Canvas> action)
        {
            // Stores the callback on a static field of Graphic, so it applies to every Graphic.
            Graphic.createOverrideCanvasCallback = action;
        }

        /// <summary>
        /// Returns the names from the root down to this object, joined by "/", or an empty string
        /// for null. Example: Button under Panel under Canvas gives "Canvas/Panel/Button".
        /// </summary>
        public static string GetTransformPath(GameObject gameObject)
        {
            if (null == gameObject)
            {
                return string.Empty;
            }

            var trans = gameObject.transform;

            var paths = ListPool<string>.Get();
            // Names are collected from the leaf upward, so the second loop walks them backwards to
            // put the root first.
            for (; trans != null; trans = trans.parent)
            {
                paths.Add(trans.name);
            }

            var b = new StringBuilder();
            for (var i = paths.Count - 1; i >= 0; i--)
            {
                if (i != paths.Count - 1)
                    b.Append("/");
                b.Append(paths[i]);
            }

            ListPool<string>.Release(paths);

            return b.ToString();
        }
    }
}
