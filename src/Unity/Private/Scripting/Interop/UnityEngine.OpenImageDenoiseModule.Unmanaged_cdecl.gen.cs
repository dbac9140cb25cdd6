/*
 * Lets native code call the managed HostMemoryDenoiser API through four cdecl entry points: create
 * a denoiser from image size, filter hint, memory limit and device type, denoise a buffer, fetch
 * the result, and destroy it. Each wrapper forwards its arguments unchanged and stores the return
 * value through a pointer the caller supplies. Exceptions are caught and turned into a native
 * object written through the exception pointer. Create hands back an IntPtr handle, and the other
 * three take an IntPtr handle as their first argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Unity.Private.Scripting.Interop
{
    /// <summary>
    /// Entry points native code calls through function pointers, one per HostMemoryDenoiser_*
    /// method.
    /// </summary>
    internal static partial class UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers
    {
        /// <summary>
        /// Holds one untyped pointer slot per wrapper below. A C# struct uses sequential layout by
        /// default, so field order fixes each slot's offset. Reordering or inserting fields moves
        /// the offsets of the slots after it.
        /// </summary>
        private unsafe struct NativeFunctionPtrs
        {
            /// <summary>
            /// The slot order here is Create, DenoiseBuffer, Destroy, GetResult, which differs from
            /// the order the methods are declared in below.
            /// </summary>
            public IntPtr UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Create_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_DenoiseBuffer_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Destroy_UnmanagedCallers_Fcn;
            public IntPtr UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_GetResult_UnmanagedCallers_Fcn;
        }


        /// <summary>
        /// UnmanagedCallersOnly with CallConvCdecl means this method is reached only through a raw
        /// function pointer using the C calling convention. Managed code cannot call it directly.
        /// </summary>
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Create_UnmanagedCallers(int width, int height, int filterHint, int maxMemoryMB, int deviceType, IntPtr* __ret, IntPtr* exception)
        {
                // Exceptions must not cross an UnmanagedCallersOnly boundary, so they are caught
                // and handed back through the exception out-pointer.
                try
                {
                    // Plain int casts with no range check; out-of-range hints reach the quality
                    // mapping's default.
                    UnityEngine.Rendering.Denoising.FilterHint param2 = (UnityEngine.Rendering.Denoising.FilterHint)filterHint;
                                   UnityEngine.Rendering.Denoising.OIDNDeviceType param4 = (UnityEngine.Rendering.Denoising.OIDNDeviceType)deviceType;
                        // __ret is written only when the call returns normally; after an exception
                        // the caller must not read it.
                        IntPtr result = global::UnityEngine.Rendering.Denoising.HostMemoryDenoiser.HostMemoryDenoiser_Create(width, height, param2, maxMemoryMB, param4);

                            *((System.IntPtr*)__ret) = result;
                        
                }
            catch (System.Exception exc)
            {
                // A null exception pointer means the caller did not ask for it, and the exception
                // is dropped.
                if (exception != null)
                    *((System.IntPtr*)exception) = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(exc);
            }
        }

        /// <summary>
        /// Takes only the handle and the exception pointer. There is no return pointer because the
        /// managed method returns nothing.
        /// </summary>
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Destroy_UnmanagedCallers(System.IntPtr handle, IntPtr* exception)
        {
                try
                {
                                   // Never writes a result; failures surface only through the
                                   // exception pointer.
                                   global::UnityEngine.Rendering.Denoising.HostMemoryDenoiser.HostMemoryDenoiser_Destroy(handle);
                        
                }
            catch (System.Exception exc)
            {
                // Same pattern as in Create: the exception is reported only when the caller passed
                // a non-null slot for it.
                if (exception != null)
                    *((System.IntPtr*)exception) = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(exc);
            }
        }

        /// <summary>
        /// channelCount is passed to the managed method unchanged, and the int it returns is copied
        /// back through __ret.
        /// </summary>
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_DenoiseBuffer_UnmanagedCallers(System.IntPtr handle, void* dataIn, int channelCount, int* __ret, IntPtr* exception)
        {
                // Any exception from the managed call, including one caused by a bad handle or
                // buffer, is caught here and never reaches native code.
                try
                {
                                   // The raw pointer is only re-typed as IntPtr; no data is
                                   // copied.
                                   int result = global::UnityEngine.Rendering.Denoising.HostMemoryDenoiser.HostMemoryDenoiser_DenoiseBuffer(handle, (System.IntPtr)dataIn, channelCount);

                            *((int*)__ret) = result;
                        
                }
            catch (System.Exception exc)
            {
                if (exception != null)
                    *((System.IntPtr*)exception) = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(exc);
            }
        }

        /// <summary>
        /// Same shape as DenoiseBuffer, except the buffer pointer is the output side of the call.
        /// </summary>
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        [UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe void UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_GetResult_UnmanagedCallers(System.IntPtr handle, void* dataOut, int channelCount, int* __ret, IntPtr* exception)
        {
                try
                {
                                   // dataOut is re-typed as IntPtr the same way dataIn is in
                                   // DenoiseBuffer. The int result is stored only if this call
                                   // returns normally.
                                   int result = global::UnityEngine.Rendering.Denoising.HostMemoryDenoiser.HostMemoryDenoiser_GetResult(handle, (System.IntPtr)dataOut, channelCount);

                            *((int*)__ret) = result;
                        
                }
            catch (System.Exception exc)
            {
                // On this path __ret is left untouched, so it still holds whatever the caller put
                // there before the call.
                if (exception != null)
                    *((System.IntPtr*)exception) = UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(exc);
            }
        }
    }
}
