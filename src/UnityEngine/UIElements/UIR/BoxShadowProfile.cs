/*
 * Builds and caches a 128×1 linear RGBA32 texture whose alpha holds a Gaussian edge falloff
 * sampled across ±3 sigmas, with white color channels. The texture property creates it on first
 * access; Dispose destroys it and clears the field, so a later access builds a new one. Evaluate
 * normalizes the Gaussian coverage to span 0 to 1 over that range, and is also callable without
 * the texture.
 */
using System;
using UnityEngine.Rendering;

namespace UnityEngine.UIElements.UIR
{
    internal class BoxShadowProfile : IDisposable
    {
        const float k_ExtentInSigmas = 3.0f;
        const int k_Width = 128;

        Texture2D m_Texture;

        public Texture2D texture
        {
            get
            {
                if (m_Texture == null)
                {
                    m_Texture = CreateTexture();
                }
                return m_Texture;
            }
        }

        public void Dispose()
        {
            UIRUtility.Destroy(m_Texture);
            m_Texture = null;
        }

        static Texture2D CreateTexture()
        {
            var texture = new Texture2D(k_Width, 1, TextureFormat.RGBA32, false, true) { hideFlags = HideFlags.HideAndDontSave };
            texture.wrapMode = TextureWrapMode.Clamp;
            texture.filterMode = FilterMode.Bilinear;
            texture.anisoLevel = 0;
            texture.name = "BoxShadowProfile";

            var texels = texture.GetRawTextureData<Color32>();
            for (int i = 0; i < k_Width; i++)
            {
                // For i = 0 this gives ((0.5/128) − 0.5)·6 ≈ −2.977, and for i = 127 about +2.977.
                float distance = (((i + 0.5f) / (float)k_Width) - 0.5f) * 2 * k_ExtentInSigmas; // Maps texel centers to [-k_ExtentInSigmas, k_ExtentInSigmas]
                texels[i] = new Color32(255, 255, 255, (byte)Mathf.RoundToInt(BoxShadowProfile.Evaluate(distance) * 255.0f));
            }
            // No mipmaps are built, and the CPU copy is released once the pixels are uploaded.
            texture.Apply(false, true);

            return texture;
        }

        // distanceInSigmas is centered (ie. zero == the edge of the shape being "shadowed")
        internal static float Evaluate(float distanceInSigmas)
        {
            // Normalizes the output so that the profile spans exactly [0, 1] over the extent
            float left = Coverage(-k_ExtentInSigmas);
            float right = Coverage(k_ExtentInSigmas);
            // Coverage falls as distance grows, so left ≈ 0.99865 and right ≈ 0.00135. Mapping
            // through them makes ±3 sigmas give exactly 1 and 0, and 0 gives about 0.5.
            return Mathf.Clamp01((Coverage(distanceInSigmas) - right) / (left - right));
        }

        static float Coverage(float distanceInSigmas)
        {
            // This is the Gaussian (sigma 1) blurred coverage of a straight edge: 0.5·erfc(d/√2).
            return 0.5f * Erfc(distanceInSigmas / Mathf.Sqrt(2.0f));
        }

        static float Erfc(float x)
        {
            // Polynomial approximation of the complementary error function
            float z = Mathf.Abs(x);
            float t = 1 / (1 + 0.3275911f * z);
            float r = t * (0.2548296f + t * (-0.28449672f + t * (1.4214138f + t * (-1.4531521f + t * 1.0614054f)))) * Mathf.Exp(-z * z);
            // The polynomial is fitted only for z ≥ 0, so negative inputs use erfc(−x) = 2 −
            // erfc(x).
            return (x >= 0) ? r : 2.0f - r;
        }
    }
}
