/*
 * Writes the addresses of four managed denoiser entry points into a function-pointer table that
 * the native host allocates and owns, so the host can call back into managed code; the table's
 * layout must match NativeFunctionPtrs exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace Unity.Private.Scripting.Interop
{
    internal static partial class UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers
    {
        /// <summary>
        /// Fills the host's table with the entry points, in the struct's field order.
        /// </summary>
        internal static unsafe void InitCallbackStruct(IntPtr functionStruct, int structSizeNative)
        {
            // Comparing the sizes catches a host built against a different field list before any
            // write could run past the end of the host's table.
            if (Marshal.SizeOf<NativeFunctionPtrs>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(NativeFunctionPtrs)}, Managed was {Marshal.SizeOf<NativeFunctionPtrs>()} and Native was {structSizeNative}");

            var functionStructNative = (NativeFunctionPtrs*)functionStruct;
            // Each method is cast to an unmanaged Cdecl function pointer whose parameter list must
            // match what the host calls it with; nothing checks this at run time.
            functionStructNative->UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Create_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<int, int, int, int, int, IntPtr*, IntPtr*, void>)&UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Create_UnmanagedCallers;
            functionStructNative->UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_DenoiseBuffer_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, void*, int, int*, IntPtr*, void>)&UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_DenoiseBuffer_UnmanagedCallers;
            functionStructNative->UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Destroy_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, void>)&UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Destroy_UnmanagedCallers;
            functionStructNative->UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_GetResult_UnmanagedCallers_Fcn = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, void*, int, int*, IntPtr*, void>)&UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_GetResult_UnmanagedCallers;
        }
    }
}
