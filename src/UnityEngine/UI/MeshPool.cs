/*
 * Three independent Mesh pools with identical behaviour, so the cap for skeleton, text and general
 * meshes can be set separately. Every released mesh is cleared, and new meshes are created on
 * demand.
 */
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public static class MeshPool
    {
        private static readonly ObjectPool<Mesh> s_MeshPool = new ObjectPool<Mesh>(null, l => l.Clear(), NewMesh);

        private static Mesh NewMesh()
        {
            // HideAndDontSave keeps pooled meshes out of the hierarchy and out of saved scenes.
            return new Mesh(){hideFlags = HideFlags.HideAndDontSave};
        }

        public static void InitCount(int count)
        {
            s_MeshPool.InitCount(count);
        }

        /// <summary>
        /// UGUIStartup.Initialize sets this cap to 256 on low-memory devices.
        /// </summary>
        public static void SetMaxCount(int count)
        {
            s_MeshPool.SetMaxCount(count);
        }

        public static Mesh Get()
        {
            return s_MeshPool.Get();
        }

        public static void Release(Mesh mesh)
        {
            s_MeshPool.Release(mesh);
        }
    }
    
    /// <summary>
    /// UGUIStartup.Initialize caps this pool at 128 on low-memory devices.
    /// </summary>
    public static class SkeletonMeshPool
    {
        private static readonly ObjectPool<Mesh> s_MeshPool = new ObjectPool<Mesh>(null, l => l.Clear(), NewMesh);

        private static Mesh NewMesh()
        {
            return new Mesh(){hideFlags = HideFlags.HideAndDontSave};
        }

        public static void InitCount(int count)
        {
            s_MeshPool.InitCount(count);
        }
        
        public static void SetMaxCount(int count)
        {
            s_MeshPool.SetMaxCount(count);
        }

        public static Mesh Get()
        {
            return s_MeshPool.Get();
        }

        public static void Release(Mesh mesh)
        {
            s_MeshPool.Release(mesh);
        }
    }
    
    /// <summary>
    /// UGUIStartup.Initialize caps this pool at 256 on low-memory devices.
    /// </summary>
    public static class TextMeshPool
    {
        private static readonly ObjectPool<Mesh> s_MeshPool = new ObjectPool<Mesh>(null, l => l.Clear(), NewMesh);

        private static Mesh NewMesh()
        {
            return new Mesh(){hideFlags = HideFlags.HideAndDontSave};
        }

        public static void InitCount(int count)
        {
            s_MeshPool.InitCount(count);
        }
        
        public static void SetMaxCount(int count)
        {
            s_MeshPool.SetMaxCount(count);
        }

        public static Mesh Get()
        {
            return s_MeshPool.Get();
        }

        public static void Release(Mesh mesh)
        {
            s_MeshPool.Release(mesh);
        }
    }
}
