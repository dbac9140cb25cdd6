using UnityEngine.Bindings;

namespace UnityEngine.Rendering.Denoising
{
    // Kind of image to denoise; preview hints trade quality for speed.
    public enum FilterHint
    {
        /// <summary>
        /// These values cross the native boundary as ints and must stay stable.
        /// </summary>
        CameraSpace = 0,
        CameraSpacePreview = 1,
        Lightmap = 2,
        LightmapPreview = 3,
    }
}
