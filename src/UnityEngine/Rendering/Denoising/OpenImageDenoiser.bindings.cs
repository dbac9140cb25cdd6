using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Rendering.Denoising;

// The native half of OpenImageDenoiser: the engine implements these (the stand-in library in stubs/oidn here).
public partial class OpenImageDenoiser
{
    [DllImport("OpenImageDenoise")]
    static extern IntPtr Internal_Create_Injected();

    [DllImport("OpenImageDenoise")]
    static extern void Internal_Destroy_Injected(IntPtr ptr);
}
