// Stand-in for the engine's UnityEngine.Texture2D texel members (with TextureWrapMode and FilterMode) that the UIElements code calls: plain; the raw texel data is a pinned buffer of 4 bytes a texel.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace UnityEngine
{
    public enum TextureWrapMode
    {
        Clamp,
    }

    public enum FilterMode
    {
        Bilinear,
    }

    public partial class Texture2D
    {
        readonly byte[] m_Data;

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            m_Data = GC.AllocateArray<byte>(width * height * 4, pinned: true);
        }

        public TextureWrapMode wrapMode { get; set; }
        public FilterMode filterMode { get; set; }
        public int anisoLevel { get; set; }

        public unsafe NativeArray<T> GetRawTextureData<T>() where T : unmanaged
            => NativeArrayUnsafeUtility.ConvertExistingDataToNativeArray<T>(Unsafe.AsPointer(ref MemoryMarshal.GetArrayDataReference(m_Data)), m_Data.Length / sizeof(T), Allocator.None);

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
    }
}
