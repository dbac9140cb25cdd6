using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Threading;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Scripting;

namespace UnityEngine.Rendering.Denoising;

// Major C# wrapper for OIDN API
// See https://www.openimagedenoise.org/documentation
internal class HostMemoryDenoiser : IDisposable
{
    // Global verbose-logging toggle for the OIDN denoiser. Set the OIDN_VERBOSE environment variable to a positive value to enable it.
    [NoAutoStaticsCleanup]
    internal static bool VerboseLogging { get; set; } = OIDNVerboseEnvRequested();

    /// <summary>
    /// An unset, non-numeric, zero or negative OIDN_VERBOSE leaves logging off; only a positive
    /// integer turns it on.
    /// </summary>
    private static bool OIDNVerboseEnvRequested() =>
        int.TryParse(Environment.GetEnvironmentVariable("OIDN_VERBOSE"), out int oidnVerbose) && oidnVerbose > 0;

    // Populated by the ICall factory.
    [NoAutoStaticsCleanup]
    internal static readonly ConcurrentDictionary<IntPtr, HostMemoryDenoiser> s_Instances = new();

    // Last handle handed out; handles are never zero.
    [NoAutoStaticsCleanup]
    private static int s_NextHandle = 1;

    // OIDN handles
    OIDNDevice m_Device;
    OIDNFilter m_Filter;
    OIDNBuffer m_ImageRGBA;

    // Filter setup
    int m_Width;
    int m_Height;
    bool m_Disposed;

    // AOV buffers, non-null only inside DenoiseMultiAOV()
    unsafe void* m_ColorPtr;
    unsafe void* m_AlbedoPtr;
    unsafe void* m_NormalPtr;

    // RTReflection shadow buffers
    OIDNBuffer m_ImageColor;
    OIDNBuffer m_ImageAlbedo;
    OIDNBuffer m_ImageNormal;

    /// <summary>
    /// True once oidnNewDevice + oidnNewFilter both succeeded.
    /// </summary>
    public bool IsValid => m_Device.IsValid && m_Filter.IsValid;

    /// <summary>
    /// Creates a new OIDN denoiser instance.
    /// </summary>
    /// <param name="width">Image width in pixels</param>
    /// <param name="height">Image height in pixels</param>
    /// <param name="filterHint">Controls the OIDN quality profile</param>
    /// <param name="maxMemoryUsageMB">OIDN work-buffer cap in megabytes.</param>
    /// <param name="deviceType">Denoiser device type attempts to allocate.</param>
    public HostMemoryDenoiser(int width, int height, FilterHint filterHint, int maxMemoryUsageMB = 1024, OIDNDeviceType deviceType = OIDNDeviceType.Default)
    {
        // Stored before any early return, because every later buffer size is derived from these
        // two values.
        m_Width = width;
        m_Height = height;

        // Only the library load is guarded. If the native library is missing, device and filter
        // stay default and IsValid reports false.
        try
        {
            if (VerboseLogging)
            {
                LogPhysicalDevices();
            }

            // A zero handle comes back when no device of the requested type exists, and the check
            // below handles it.
            m_Device = OIDNNative.oidnNewDevice(deviceType);
        }
        catch (System.DllNotFoundException e)
        {
            Debug.LogError($"HostMemoryDenoiser: the OpenImageDenoise native library is not available: {e.Message}");
            return;
        }

        if (!m_Device.IsValid)
        {
            if (VerboseLogging)
            {
                Debug.Log($"HostMemoryDenoiser: no OIDN device of type {deviceType} is available");
            }

            return;
        }

        // Device parameters go in before the commit below, so verbosity applies from the start.
        if (VerboseLogging)
        {
            // Let the library print its own diagnostics.
            OIDNNative.oidnSetDeviceInt(m_Device, "verbose", 4);
        }

        OIDNNative.oidnCommitDevice(m_Device);

        if (VerboseLogging)
        {
            // Report the kind of device that was actually created.
            LogCreatedDeviceType();
        }

        // One check here covers the commit and the verbose queries above it.
        if (!CheckError("Device initialization"))
        {
            return;
        }

        // Lightmap hints select the "RTLightmap" filter and every other hint selects "RT".
        m_Filter = OIDNNative.oidnNewFilter(m_Device, IsLightmapFilter(filterHint) ? "RTLightmap" : "RT");
        if (!m_Filter.IsValid)
        {
            Debug.LogError("HostMemoryDenoiser: Failed to create OIDN filter");
            return;
        }

        // These filter parameters take effect at the commit done before each execute in the
        // denoise methods.
        OIDNNative.oidnSetFilterInt(m_Filter, "maxMemoryMB", maxMemoryUsageMB);
        OIDNNative.oidnSetFilterInt(m_Filter, "quality", (int)FilterHintToOIDNQuality(filterHint));
        // Only the camera-space "RT" filter is told its colour input is HDR.
        if (!IsLightmapFilter(filterHint))
        {
            OIDNNative.oidnSetFilterBool(m_Filter, "hdr", true);
        }
    }

    /// <summary>
    /// Denoise from host memory: uploads the source buffer, denoises, and leaves the result ready for 
    /// readback via GetResult.
    /// </summary>
    /// <param name="srcHostPtr">Host pointer to RGBA or RGB+A, or RGBA</param>
    /// <param name="channelCount">Same value as `DenoiseChannels` enum</param>
    public unsafe bool DenoiseCPUBuffer(void* srcHostPtr, int channelCount)
    {
        Debug.Assert(srcHostPtr != null, "DenoiseCPUBuffer needs a buffer; callers validate their own inputs.");

        // Accepts 1, 3 or 4, the DenoiseChannels values; 2 and anything outside 1..4 are rejected
        // before any native call.
        if (channelCount < 1 || channelCount == 2 || channelCount > 4)
        {
            return false;
        }

        // 3 colour channels, plus an optional alpha channel.
        var hasRGB = channelCount >= 3;
        // 1 runs only the alpha pass, 3 runs only the RGB pass, and 4 runs both.
        var hasAlpha = channelCount == 1 || channelCount == 4;

        // The layout is always float4 whatever channelCount is: 16 bytes per pixel, e.g. 1024x1024
        // gives 1,048,576 pixels and 16,777,216 bytes.
        var pixelCount = m_Width * m_Height;
        UIntPtr float3PixelStride = 16;
        var byteSize = (UIntPtr)(pixelCount * 4 * 4);

        // The shadow buffer is reused between calls and released in Dispose.
        if (!m_ImageRGBA.IsValid)
        {
            m_ImageRGBA = OIDNNative.oidnNewBufferWithStorage(m_Device, byteSize, OIDNStorage.Device);
            if (!m_ImageRGBA.IsValid)
            {
                Debug.LogError("HostMemoryDenoiser: Failed to create image buffer");
                return false;
            }
        }

        // Reads the full float4 image, so the source must hold width*height*16 bytes even for 1 or
        // 3 channels.
        OIDNNative.oidnWriteBuffer(m_ImageRGBA, UIntPtr.Zero, byteSize, (IntPtr)srcHostPtr);

        // AOVs are not carried in this entry point -> a setFilterImage can linger on the reused filter.
        OIDNNative.oidnUnsetFilterImage(m_Filter, "albedo");
        OIDNNative.oidnUnsetFilterImage(m_Filter, "normal");

        if (hasRGB)
        {
            // Colour and output share one buffer, so denoising runs in place. Float3 with a
            // 16-byte stride reads x, y, z and leaves w alone.
            OIDNNative.oidnSetFilterImage(m_Filter, "color",
                m_ImageRGBA, OIDNFormat.Float3,
                (UIntPtr)m_Width, (UIntPtr)m_Height, 0,
                float3PixelStride, 0);

            OIDNNative.oidnSetFilterImage(m_Filter, "output",
                m_ImageRGBA, OIDNFormat.Float3,
                (UIntPtr)m_Width, (UIntPtr)m_Height, 0,
                float3PixelStride, 0);

            // A commit is needed after the image bindings change, before the execute.
            OIDNNative.oidnCommitFilter(m_Filter);
            OIDNNative.oidnExecuteFilter(m_Filter);
            if (!CheckError("RGB denoising"))
            {
                return false;
            }
        }

        // Runs after the RGB pass, so for 4 channels the denoised RGB is already in the buffer and
        // only w is replaced.
        if (hasAlpha)
        {
            // RGBA is xyzw: Row-major float4, alpha lives at bytes 12..15 and the rgb bytes are ignored.
            UIntPtr alphaPixelOffset = 12;

            // A single-channel result is written to the first float; GetResult spreads it over rgb.
            var alphaPixelStride = channelCount == 1 ? UIntPtr.Zero : alphaPixelOffset;
            // Alpha is fed in as a one-channel image at byte offset 12. The output offset is 0 for
            // a single channel, so the result lands in x, and 12 otherwise.
            OIDNNative.oidnSetFilterImage(m_Filter, "color",
                m_ImageRGBA, OIDNFormat.Float,
                (UIntPtr)m_Width, (UIntPtr)m_Height, alphaPixelOffset,
                float3PixelStride, 0);

            OIDNNative.oidnSetFilterImage(m_Filter, "output",
                m_ImageRGBA, OIDNFormat.Float,
                (UIntPtr)m_Width, (UIntPtr)m_Height, alphaPixelStride,
                float3PixelStride, 0);

            OIDNNative.oidnCommitFilter(m_Filter);
            OIDNNative.oidnExecuteFilter(m_Filter);
            if (!CheckError("Alpha denoising"))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Readback step: copies the last denoise result into host memory.
    /// The destination is always RGBA float host memory.
    /// </summary>
    /// <param name="dstHostPtr">Pointer to RGBA host buffer</param>
    /// <param name="channelCount">Same value as `DenoiseChannels` enum</param>
    public unsafe bool GetResult(float* dstHostPtr, int channelCount)
    {
        Debug.Assert(dstHostPtr != null, "GetResult needs a buffer; callers validate their own inputs.");

        // False if DenoiseCPUBuffer has never allocated the buffer.
        if (!m_ImageRGBA.IsValid)
        {
            return false;
        }

        var pixelCount = m_Width * m_Height;
        var bytes = (UIntPtr)(pixelCount * 4 * 4);
        // Writes width*height*16 bytes, so the destination must be a full float4 image.
        OIDNNative.oidnReadBuffer(m_ImageRGBA, UIntPtr.Zero, bytes, (IntPtr)dstHostPtr);
        if (!CheckError("Result readback"))
        {
            return false;
        }

        // Single-channel source was denoised as channel 0 only, so smear the greyscale result into rgb.
        if (channelCount == 1)
        {
            // Vector4 is four floats and matches the 16-byte pixel. For example, a pixel (0.4, a,
            // b, 1) becomes (0.4, 0.4, 0.4, 1).
            var dst = (Vector4*)dstHostPtr;
            for (int i = 0; i < pixelCount; i++)
            {
                var c = dst[i];
                c.y = c.x;
                c.z = c.x;
                dst[i] = c;
            }
        }

        return true;
    }

    /// <summary>
    /// Stash one host AOV pointer so DenoiseMultiAOV can denoise all three in one filter pass.
    /// </summary>
    /// <param name="type">Color, Albedo, or Normal.</param>
    /// <param name="data">Host pointer to RGBA float pixels.</param>
    public unsafe void SetAOVBuffer(DenoiseBufferType type, void* data)
    {
        // Only the pointer is kept, so the memory must stay valid until DenoiseMultiAOV returns.
        // Passing null clears the slot.
        switch (type)
        {
            case DenoiseBufferType.Color:
                m_ColorPtr = data;
                break;
            case DenoiseBufferType.Albedo:
                m_AlbedoPtr = data;
                break;
            case DenoiseBufferType.Normal:
                m_NormalPtr = data;
                break;

            default:
                Debug.Assert(false, $"Unknown buffer type: {type}");
                break;
        }
    }

    /// <summary>
    /// Multi-buffer denoise
    /// Source pointers are taken from SetAOVBuffer and cleared afterwards.
    /// The denoised color is read back into the host buffer before returning.
    /// </summary>
    public unsafe bool DenoiseMultiAOV()
    {
        // Colour is required; albedo and normal are optional.
        if (m_ColorPtr == null)
        {
            return false;
        }

        var pixelCount = m_Width * m_Height;
        UIntPtr float3PixelStride = 16;
        var byteSize = (UIntPtr)(pixelCount * 4 * 4);

        // Shadow buffers get reused between calls and released in Dispose.
        if (!m_ImageColor.IsValid)
        {
            // These are separate from m_ImageRGBA, so the two entry points never overwrite each
            // other's data.
            m_ImageColor = OIDNNative.oidnNewBufferWithStorage(m_Device, byteSize, OIDNStorage.Device);
        }
        if (!m_ImageColor.IsValid)
        {
            Debug.LogError("HostMemoryDenoiser: Failed to create color buffer");
            return false;
        }

        // Each AOV pointer must provide width*height*16 bytes of float4 pixels.
        OIDNNative.oidnWriteBuffer(m_ImageColor, UIntPtr.Zero, byteSize, (IntPtr)m_ColorPtr);
        OIDNNative.oidnSetFilterImage(m_Filter, "color",
            m_ImageColor, OIDNFormat.Float3,
            (UIntPtr)m_Width, (UIntPtr)m_Height, 0,
            float3PixelStride, 0);

        // Output aliases the colour buffer, so the result replaces the uploaded colour.
        OIDNNative.oidnSetFilterImage(m_Filter, "output",
            m_ImageColor, OIDNFormat.Float3,
            (UIntPtr)m_Width, (UIntPtr)m_Height, 0,
            float3PixelStride, 0);

        if (m_AlbedoPtr != null)
        {
            if (!m_ImageAlbedo.IsValid)
            {
                m_ImageAlbedo = OIDNNative.oidnNewBufferWithStorage(m_Device, byteSize, OIDNStorage.Device);
            }
            if (!m_ImageAlbedo.IsValid)
            {
                Debug.LogError("HostMemoryDenoiser: Failed to create albedo buffer");
                return false;
            }

            OIDNNative.oidnWriteBuffer(m_ImageAlbedo, UIntPtr.Zero, byteSize, (IntPtr)m_AlbedoPtr);
            OIDNNative.oidnSetFilterImage(m_Filter, "albedo",
                m_ImageAlbedo, OIDNFormat.Float3,
                (UIntPtr)m_Width, (UIntPtr)m_Height, 0,
                float3PixelStride, 0);
        }
        else
        {
            // AOV not supplied for this pass so the filter must not keep the buffer from the previous pass.
            OIDNNative.oidnUnsetFilterImage(m_Filter, "albedo");
        }

        if (m_NormalPtr != null)
        {
            if (!m_ImageNormal.IsValid)
            {
                m_ImageNormal = OIDNNative.oidnNewBufferWithStorage(m_Device, byteSize, OIDNStorage.Device);
            }
            if (!m_ImageNormal.IsValid)
            {
                Debug.LogError("HostMemoryDenoiser: Failed to create normal buffer");
                return false;
            }

            OIDNNative.oidnWriteBuffer(m_ImageNormal, UIntPtr.Zero, byteSize, (IntPtr)m_NormalPtr);
            OIDNNative.oidnSetFilterImage(m_Filter, "normal",
                m_ImageNormal, OIDNFormat.Float3,
                (UIntPtr)m_Width, (UIntPtr)m_Height, 0,
                float3PixelStride, 0);
        }
        else
        {
            // Same reason as for albedo: stale normals from an earlier pass must not be used.
            OIDNNative.oidnUnsetFilterImage(m_Filter, "normal");
        }

        // One commit covers every image bound or unbound above.
        OIDNNative.oidnCommitFilter(m_Filter);
        OIDNNative.oidnExecuteFilter(m_Filter);
        if (!CheckError("Multi-AOV denoising"))
        {
            return false;
        }

        // The denoised colour overwrites the caller's colour input in host memory.
        OIDNNative.oidnReadBuffer(m_ImageColor, UIntPtr.Zero, byteSize, (IntPtr)m_ColorPtr);
        if (!CheckError("Multi-AOV readback"))
        {
            return false;
        }

        // Cleared only on success. Any early false return keeps the pointers, so a retry reuses
        // them.
        m_ColorPtr = null;
        m_AlbedoPtr = null;
        m_NormalPtr = null;
        return true;
    }

    // Logs every physical device the library can see.
    static void LogPhysicalDevices()
    {
        int count = OIDNNative.oidnGetNumPhysicalDevices();
        Debug.Log($"HostMemoryDenoiser: Found {count} physical OIDN device(s)");
        for (int i = 0; i < count; i++)
        {
            var type = OIDNNative.oidnGetPhysicalDeviceInt(i, "type");
            var namePtr = OIDNNative.oidnGetPhysicalDeviceString(i, "name");
            // A null name pointer is logged as "(unknown)".
            var name = namePtr != IntPtr.Zero ? Marshal.PtrToStringAnsi(namePtr) : "(unknown)";
            Debug.Log($"  Device {i}: {name}, Type: {(OIDNDeviceType)type}");
        }
    }

    // Reports the device kind of the constructed OIDN device.
    void LogCreatedDeviceType()
    {
        int type = OIDNNative.oidnGetDeviceInt(m_Device, "type");
        Debug.Log($"HostMemoryDenoiser: Created OIDN device with type: {(OIDNDeviceType)type}");
    }

    // Returns false if the device has a pending error in the queue.
    bool CheckError(string operation)
    {
        // Called after a group of native calls, so a single check reports a failure from any of
        // them.
        var error = OIDNNative.oidnGetDeviceError(m_Device, out var errorString);
        if (error == OIDNError.None)
        {
            return true;
        }

        // With no error text available, a fixed fallback message is logged.
        var message = errorString != IntPtr.Zero
            ? Marshal.PtrToStringAnsi(errorString)
            : "Unknown error";
        Debug.LogError($"HostMemoryDenoiser: OIDN error during {operation}: {error} - {message}");
        return false;
    }

    /// <summary>
    /// Release all native OIDN resources held by this instance.
    /// </summary>
    public void Dispose()
    {
        // Repeated Dispose calls return here, so no handle is released twice.
        if (m_Disposed)
        {
            return;
        }

        m_Disposed = true;

        // Buffers are released before the filter and device that created them.
        if (m_ImageRGBA.IsValid)
        {
            OIDNNative.oidnReleaseBuffer(m_ImageRGBA);
        }

        if (m_ImageColor.IsValid)
        {
            OIDNNative.oidnReleaseBuffer(m_ImageColor);
        }

        if (m_ImageAlbedo.IsValid)
        {
            OIDNNative.oidnReleaseBuffer(m_ImageAlbedo);
        }

        if (m_ImageNormal.IsValid)
        {
            OIDNNative.oidnReleaseBuffer(m_ImageNormal);
        }

        if (m_Filter.IsValid)
        {
            OIDNNative.oidnReleaseFilter(m_Filter);
        }

        if (m_Device.IsValid)
        {
            OIDNNative.oidnReleaseDevice(m_Device);
        }

        m_Filter = default;
        m_Device = default;
    }

    /// <summary>
    /// Runs on assembly unload and releases native resources of any instance native code never
    /// destroyed.
    /// </summary>
    [global::Unity.Scripting.LifecycleManagement.OnAssemblyUnloadingAttribute]
    private static void DisposeInstancesBeforeUnload()
    {
        foreach (var instance in s_Instances.Values)
        {
            instance.Dispose();
        }

        s_Instances.Clear();
    }

    /// <summary>
    /// Creates an instance for native code and returns its handle, or zero on failure.
    /// </summary>
    [RequiredByNativeCode]
    [DynamicDependency("UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Create_UnmanagedCallers", typeof(global::Unity.Private.Scripting.Interop.UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers))]
    internal static IntPtr HostMemoryDenoiser_Create(int width, int height, FilterHint filterHint, int maxMemoryMB, OIDNDeviceType deviceType)
    {
        // No exception reaches native callers; IntPtr.Zero signals every failure.
        try
        {
            var instance = new HostMemoryDenoiser(width, height, filterHint, maxMemoryMB, deviceType);
            // A half-built instance is released at once and never registered.
            if (!instance.IsValid)
            {
                instance.Dispose();
                return IntPtr.Zero;
            }

            // The counter starts at 1 and is incremented before use, so the first handle is 2 and
            // zero stays free to mean failure. Interlocked keeps handles unique across threads.
            var handle = new IntPtr(Interlocked.Increment(ref s_NextHandle));
            s_Instances[handle] = instance;
            return handle;
        }
        catch (Exception e)
        {
            Debug.LogError("HostMemoryDenoiser.CreateForICall failed: " + e.Message);
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// Disposes and forgets the instance behind a handle.
    /// </summary>
    [RequiredByNativeCode, DynamicDependency("UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_Destroy_UnmanagedCallers", typeof(global::Unity.Private.Scripting.Interop.UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers))]
    internal static void HostMemoryDenoiser_Destroy(IntPtr handle)
    {
        try
        {
            // Unknown or already-destroyed handles are ignored.
            if (s_Instances.TryRemove(handle, out var instance))
            {
                instance.Dispose();
            }
        }
        catch (Exception e)
        {
            Debug.LogError("HostMemoryDenoiser.DestroyForICall failed: " + e.Message);
        }
    }

    [RequiredByNativeCode, DynamicDependency("UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_DenoiseBuffer_UnmanagedCallers", typeof(global::Unity.Private.Scripting.Interop.UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers))]
    internal static unsafe int HostMemoryDenoiser_DenoiseBuffer(IntPtr handle, IntPtr dataIn, int channelCount)
    {
        try
        {
            // Returns 0 on success and -1 for an unknown handle, rejected input or a library
            // error.
            return s_Instances.TryGetValue(handle, out var instance)
                ? (instance.DenoiseCPUBuffer((void*)dataIn, channelCount) ? 0 : -1)
                : -1;
        }
        catch (Exception e)
        {
            Debug.LogError("HostMemoryDenoiser.DenoiseBufferForICall failed: " + e.Message);
            return -1;
        }
    }

    [RequiredByNativeCode, DynamicDependency("UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_GetResult_UnmanagedCallers", typeof(global::Unity.Private.Scripting.Interop.UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers))]
    internal static unsafe int HostMemoryDenoiser_GetResult(IntPtr handle, IntPtr dataOut, int channelCount)
    {
        try
        {
            return s_Instances.TryGetValue(handle, out var instance)
                ? (instance.GetResult((float*)dataOut, channelCount) ? 0 : -1)
                : -1;
        }
        catch (Exception e)
        {
            Debug.LogError("HostMemoryDenoiser.GetResultForICall failed: " + e.Message);
            return -1;
        }
    }

    private static bool IsLightmapFilter(FilterHint hint)
    {
        return hint == FilterHint.Lightmap || hint == FilterHint.LightmapPreview;
    }

    // Preview hints get Fast/Balanced, normal hints get High.
    private static OIDNQuality FilterHintToOIDNQuality(FilterHint hint)
    {
        switch (hint)
        {
            case FilterHint.CameraSpace:
                return OIDNQuality.High;
            case FilterHint.CameraSpacePreview:
                return OIDNQuality.Balanced;
            case FilterHint.Lightmap:
                return OIDNQuality.High;
            case FilterHint.LightmapPreview:
                return OIDNQuality.Fast;
            // Values outside the enum fall back to High.
            default:
                return OIDNQuality.High;
        }
    }

    /// <summary>
    /// Registers DisposeInstancesBeforeUnload with the lifecycle system for this assembly's unload.
    /// </summary>
    internal static void UnityEngine_Rendering_Denoising_HostMemoryDenoiser_DisposeInstancesBeforeUnload_RegisterLifecycleMethod()
    {
        global::Unity.Scripting.LifecycleManagement.CodeGen.LifecycleMethodRegistration.Register(
            typeof(global::Unity.Scripting.LifecycleManagement.OnAssemblyUnloadingAttribute),
            typeof(UnityEngine.Rendering.Denoising.HostMemoryDenoiser).Assembly,
            @"UnityEngine.Rendering.Denoising.HostMemoryDenoiser.DisposeInstancesBeforeUnload()",
            DisposeInstancesBeforeUnload);
    }
}

// Parses a buffer type name, ignoring case.
internal static class DenoiseBufferTypeName
{
    internal static bool TryParse(string name, out DenoiseBufferType type)
    {
        // Matching ignores case. A null name becomes null and falls to default, which returns
        // false with Color as the out value.
        switch (name?.ToLowerInvariant())
        {
            case "color":
                type = DenoiseBufferType.Color;
                return true;
            case "albedo":
                type = DenoiseBufferType.Albedo;
                return true;
            case "normal":
                type = DenoiseBufferType.Normal;
                return true;
            default:
                type = DenoiseBufferType.Color;
                return false;
        }
    }
}
