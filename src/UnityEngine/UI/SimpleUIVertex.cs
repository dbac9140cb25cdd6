/*
 * A plain vertex with position, color and two four-component UV sets. simpleVert is a white vertex
 * at the origin with zero UVs.
 */
using UnityEngine;

namespace UnityEngine.UI
{
    public struct SimpleUIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector4 uv0;
        public Vector4 uv1;
        private static readonly Color32 s_DefaultColor = new Color32(255, 255, 255, 255);
        private static readonly Vector4 s_DefaultTangent = new Vector4(1f, 0f, 0f, -1f);
        /// <summary>
        /// Because the type is a struct, reading simpleVert gives a copy, and changing that copy
        /// leaves the field unchanged.
        /// </summary>
        public static SimpleUIVertex simpleVert = new SimpleUIVertex { position = Vector3.zero, color = s_DefaultColor, uv0 = Vector4.zero, uv1 = Vector4.zero };
    }
}
