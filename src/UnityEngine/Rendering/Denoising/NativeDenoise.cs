using System;
using System.Collections.Concurrent;
using Unity.Profiling;
using UnityEngine.Scripting;

namespace UnityEngine.Rendering.Denoising;

// Opaque pointer handle into the native denoiser.
internal struct OIDNDevice
{
    /// <summary>
    /// Zero means no native object; IsValid checks only for that.
    /// </summary>
    public IntPtr ptr;
    public bool IsValid => ptr != IntPtr.Zero;
}

// Opaque pointer handle into the native denoiser.
internal struct OIDNFilter
{
    public IntPtr ptr;
    public bool IsValid => ptr != IntPtr.Zero;
}

// Opaque pointer handle into the native denoiser.
internal struct OIDNBuffer
{
    public IntPtr ptr;
    public bool IsValid => ptr != IntPtr.Zero;
}

// OIDN device kinds.
public enum OIDNDeviceType
{
    /// <summary>
    /// Passed to the native device constructor unchanged, so the numbers must match the library's.
    /// </summary>
    Default = 0,
    CPU = 1,
    SYCL = 2,
    CUDA = 3,
    HIP = 4,
    Metal = 5,
}

// OIDN error codes.
internal enum OIDNError
{
    /// <summary>
    /// Compared against the native error code; None (0) is the only success value.
    /// </summary>
    None = 0,
    Unknown = 1,
    InvalidArgument = 2,
    InvalidOperation = 3,
    OutOfMemory = 4,
    UnsupportedHardware = 5,
    Cancelled = 6,
}

// OIDN external memory type bitmask.
internal enum OIDNExternalMemoryTypeFlag
{
    None = 0,
    OpaqueFD = 1 << 0,
    DmaBuf = 1 << 1,
    OpaqueWin32 = 1 << 2,
    OpaqueWin32KMT = 1 << 3,
    D3D11Texture = 1 << 4,
    D3D11TextureKMT = 1 << 5,
    D3D11Resource = 1 << 6,
    D3D11ResourceKMT = 1 << 7,
    D3D12Heap = 1 << 8,
    D3D12Resource = 1 << 9,
}

// Kinds of image a denoise pass can take.
public enum DenoiseBufferType
{
    Color,
    Albedo,
    Normal,
}

// Channel count the caller is handing in.
public enum DenoiseChannels
{
    /// <summary>
    /// Each value is the channel count itself and is cast straight to int. Two channels have no
    /// entry and are rejected downstream.
    /// </summary>
    SingleChannel = 1,
    RGB = 3,
    RGBA = 4,
}

internal enum OIDNFormat
{
    Undefined = 0,
    Float = 1,
    Float2 = 2,
    Float3 = 3,
    Float4 = 4,
    /// <summary>
    /// Passed to the library as-is; the half formats start at 257.
    /// </summary>
    Half = 257,
    Half2 = 258,
    Half3 = 259,
    Half4 = 260,
}

[UnityEngine.Bindings.NativeHeader("Modules/OpenImageDenoise/OpenImageDenoise.bindings.h")]
[UnityEngine.Bindings.StaticAccessor("DenoiserBindings::OpenImageDenoiser", UnityEngine.Bindings.StaticAccessorType.DoubleColon)]
public partial class OpenImageDenoiser : IDisposable
{
    internal IntPtr m_Ptr;
    /// <summary>
    /// Decides whether Dispose destroys m_Ptr; only the parameterless constructor sets it.
    /// </summary>
    internal bool m_OwnsPtr;
    bool m_Disposed;
    internal HostMemoryDenoiser m_HostDenoiser;

    /// <summary>
    /// Always true; there is no runtime probe.
    /// </summary>
    public static bool IsSupported { get; } = true;

    // Native object backing this denoiser.
    [UnityEngine.Bindings.NativeMethod(IsThreadSafe = true)]
    static IntPtr Internal_Create()
    {
        return Internal_Create_Injected();
    }

    [UnityEngine.Bindings.NativeMethod(IsThreadSafe = true)]
    static void Internal_Destroy(IntPtr ptr)
    {
        Internal_Destroy_Injected(ptr);
    }

    // Owning ctor, the normal shipping path
    public OpenImageDenoiser()
    {
        m_Ptr = Internal_Create();
        m_OwnsPtr = true;
        m_Disposed = false;
    }

    // Non-owning wrapper around an existing native object
    public OpenImageDenoiser(IntPtr ptr)
    {
        // Dispose never destroys a pointer passed in here.
        m_Ptr = ptr;
        m_OwnsPtr = false;
        m_Disposed = false;
    }

    public void Dispose()
    {
        if (m_Disposed)
        {
            return;
        }

        m_Disposed = true;
        if (m_HostDenoiser != null)
        {
            m_HostDenoiser.Dispose();
            m_HostDenoiser = null;
        }

        // The field is cleared before the destroy call, so this object never hands out the stale
        // pointer.
        if (m_OwnsPtr && m_Ptr != IntPtr.Zero)
        {
            var ok = m_Ptr;
            m_Ptr = IntPtr.Zero;
            m_OwnsPtr = false;
            Internal_Destroy(ok);
        }
    }

    // Creates the host-memory denoiser for the given image size.
    public bool Initialize(int width, int height, FilterHint filterHint = FilterHint.Lightmap, OIDNDeviceType deviceType = OIDNDeviceType.Default)
    {
        // Re-initialising releases the previous native device, filter and buffers first.
        m_HostDenoiser?.Dispose();

        // Work-memory cap in megabytes.
        int maxMemoryMB = 1024;

        m_HostDenoiser = new HostMemoryDenoiser(width, height, filterHint, maxMemoryMB, deviceType);
        // False when the device or filter could not be created.
        return m_HostDenoiser.IsValid;
    }

    // Reads source pixels from the caller's host memory and applies OIDN in software.
    public unsafe int DenoiseBuffer(DenoiseBufferType type, float* dataIn, DenoiseChannels channels)
    {
        // Returns -1 with no initialised denoiser, null data or a non-colour type, and 0 on
        // success.
        return m_HostDenoiser == null || dataIn == null
            ? -1
            : type != DenoiseBufferType.Color
                ? -1 // Only color has a host path.
                : m_HostDenoiser.DenoiseCPUBuffer(dataIn, (int)channels)
                    ? 0
                    : -1;
    }

    // Legacy name overload
    [Obsolete("Use the DenoiseBufferType overload.")]
    public unsafe int DenoiseBuffer(string type, float* dataIn, DenoiseChannels channels)
    {
        // Unrecognised names return -1 without reaching the denoiser.
        return DenoiseBufferTypeName.TryParse(type, out DenoiseBufferType bufferType)
            ? DenoiseBuffer(bufferType, dataIn, channels)
            : -1;
    }

    // Copies the last denoise result into host memory.
    public unsafe int GetResult(float* dataOut, DenoiseChannels channels)
    {
        return m_HostDenoiser == null || dataOut == null
            ? -1
            : m_HostDenoiser.GetResult(dataOut, (int)channels) ? 0 : -1;
    }

    internal static class BindingsMarshaller
    {
        /// <summary>
        /// Native bindings receive the raw native pointer, which may be zero after Dispose.
        /// </summary>
        public static IntPtr ConvertToNative(OpenImageDenoiser obj) => obj.m_Ptr;
    }
}
