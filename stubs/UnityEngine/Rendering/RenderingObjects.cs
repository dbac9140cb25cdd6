// Stand-in for the engine's rendering objects (UnityEngine.Material, MaterialPropertyBlock, GraphicsBuffer, LightProbeProxyVolume, Texture, RenderTexture, Sprite and its 2D render data).
using System;

namespace UnityEngine
{
    public class Material : Object
    {
        public Material() { }
        public Material(IntPtr pointer) : base(pointer) { }
        public Material(nuint handle) : base(handle) { }
        public unsafe Material(nuint handle, long* args) : base(handle, args) { }
        public Material(EntityId id) : base(id) { }
    }

    public sealed class MaterialPropertyBlock
    {
    }

    public sealed class GraphicsBuffer : IDisposable
    {
        /// <summary>
        /// Does nothing in this stub, whereas Unity's GraphicsBuffer.Dispose releases the buffer's
        /// native graphics memory.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class LightProbeProxyVolume : Behaviour
    {
    }

    public class Texture : Object
    {
        public Texture() { }
        public Texture(IntPtr pointer) : base(pointer) { }
        public Texture(nuint handle) : base(handle) { }
        public unsafe Texture(nuint handle, long* args) : base(handle, args) { }
        public Texture(EntityId id) : base(id) { }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(IntPtr pointer) : base(pointer) { }
    }

    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

    public sealed class Sprite : Object
    {
        public Sprite() { }
        public Sprite(EntityId id) : base(id) { }
    }

    public enum SpriteGeometrySource { Default, Custom }
}

namespace UnityEngine.U2D
{
    public sealed class UnifiedRenderData
    {
        internal IntPtr m_Ptr;

        public bool isValid => m_Ptr != IntPtr.Zero;

        internal static class BindingsMarshaller
        {
            public static IntPtr ConvertToNative(UnifiedRenderData renderData) => renderData.m_Ptr;
        }
    }
}
