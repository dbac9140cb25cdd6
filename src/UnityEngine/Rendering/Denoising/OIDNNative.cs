using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Rendering.Denoising;

// Where an OIDN buffer's memory lives; passed to the library unchanged.
internal enum OIDNStorage
{
    Undefined = 0,
    Host = 1,
    Device = 2,
    Managed = 3,
}

// OIDN filter quality; passed to the "quality" filter parameter unchanged.
internal enum OIDNQuality
{
    Default = 0,
    Fast = 4,
    Balanced = 5,
    High = 6,
}

// P/Invoke layer over the OIDN C API, the functions HostMemoryDenoiser calls.
internal static class OIDNNative
{
    const string k_Library = "OpenImageDenoise";

    [DllImport(k_Library)] internal static extern OIDNDevice oidnNewDevice(OIDNDeviceType type);
    [DllImport(k_Library)] internal static extern void oidnCommitDevice(OIDNDevice device);
    [DllImport(k_Library)] internal static extern void oidnSetDeviceInt(OIDNDevice device, string name, int value);
    [DllImport(k_Library)] internal static extern int oidnGetDeviceInt(OIDNDevice device, string name);
    [DllImport(k_Library)] internal static extern OIDNError oidnGetDeviceError(OIDNDevice device, out IntPtr outMessage);
    [DllImport(k_Library)] internal static extern void oidnReleaseDevice(OIDNDevice device);

    [DllImport(k_Library)] internal static extern int oidnGetNumPhysicalDevices();
    [DllImport(k_Library)] internal static extern int oidnGetPhysicalDeviceInt(int physicalDeviceID, string name);
    [DllImport(k_Library)] internal static extern IntPtr oidnGetPhysicalDeviceString(int physicalDeviceID, string name);

    [DllImport(k_Library)] internal static extern OIDNFilter oidnNewFilter(OIDNDevice device, string type);
    [DllImport(k_Library)] internal static extern void oidnSetFilterInt(OIDNFilter filter, string name, int value);
    [DllImport(k_Library)] internal static extern void oidnSetFilterBool(OIDNFilter filter, string name, [MarshalAs(UnmanagedType.U1)] bool value);
    [DllImport(k_Library)] internal static extern void oidnSetFilterImage(OIDNFilter filter, string name, OIDNBuffer buffer, OIDNFormat format,
        UIntPtr width, UIntPtr height, UIntPtr byteOffset, UIntPtr pixelByteStride, UIntPtr rowByteStride);
    [DllImport(k_Library)] internal static extern void oidnUnsetFilterImage(OIDNFilter filter, string name);
    [DllImport(k_Library)] internal static extern void oidnCommitFilter(OIDNFilter filter);
    [DllImport(k_Library)] internal static extern void oidnExecuteFilter(OIDNFilter filter);
    [DllImport(k_Library)] internal static extern void oidnReleaseFilter(OIDNFilter filter);

    [DllImport(k_Library)] internal static extern OIDNBuffer oidnNewBufferWithStorage(OIDNDevice device, UIntPtr byteSize, OIDNStorage storage);
    [DllImport(k_Library)] internal static extern void oidnReadBuffer(OIDNBuffer buffer, UIntPtr byteOffset, UIntPtr byteSize, IntPtr dstHostPtr);
    [DllImport(k_Library)] internal static extern void oidnWriteBuffer(OIDNBuffer buffer, UIntPtr byteOffset, UIntPtr byteSize, IntPtr srcHostPtr);
    [DllImport(k_Library)] internal static extern void oidnReleaseBuffer(OIDNBuffer buffer);
}
