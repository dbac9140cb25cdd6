using System;
using System.Runtime.CompilerServices;

namespace UnityEngine.Rendering.Denoising;

// The native half of OpenImageDenoiser: the engine implements these.
public partial class OpenImageDenoiser
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    static extern IntPtr Internal_Create_Injected();

    [MethodImpl(MethodImplOptions.InternalCall)]
    static extern void Internal_Destroy_Injected(IntPtr ptr);
}
