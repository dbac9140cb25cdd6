/*
 * Groups the settings for one cull-and-rasterize pass as plain fields with no behavior: camera,
 * shadow and post-cull flags, the hizRT target and its parameters, matrices, and planes.
 */
using System.Runtime.CompilerServices;
using UnityEngine.Rendering;
using UnityEngine.Scripting;

namespace UnityEngine.GPUDriven
{
    [UsedByNativeCode()]
    public struct CullRasterizeSetting
    {
        public Camera camera;
        public bool isShadowPass;
        public bool enablePostCull;
        public bool isPostCull;
        public Vector2 viewPortSize;
        public float lodScale;

        public RenderTargetIdentifier hizRT;
        public Vector4 hizST;
        public Vector4 zBufferParam;

        public Vector4 viewForward;
        public Matrix4x4 viewMatrix;
        public Matrix4x4 projectionMatrix;
        public Matrix4x4 preFrameVPMatrix;
        public Matrix4x4 curFrameVPMatrix;
        /// <summary>
        /// Arrays are references, so copies of this struct share one planes array, and edits
        /// through either copy show in both.
        /// </summary>
        public Vector4[] planes;
        public bool useRenderingLayerMaskTest;
        public uint shadowLayerMask;
        public Vector4 rectMax;
        public Vector4 rectMin;
    }
}
