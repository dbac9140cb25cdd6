// Stand-in for the engine's Unity.Profiling.Memory.MemoryProfiler: snapshot hooks the host calls.
using System;
using System.IO;
using UnityEngine;

namespace Unity.Profiling.Memory
{
    public static class MemoryProfiler
    {
        public static event Func<byte[]> createMetadata;
        public static event Action<string, bool> snapshotFinalized;

        static byte[] PrepareMetadata() => createMetadata?.Invoke() ?? Array.Empty<byte>();

        static void FinalizeSnapshot(string targetPath, bool includeMetadata) => snapshotFinalized?.Invoke(targetPath, includeMetadata);

        static unsafe void SaveScreenshotToDisk(string filePath, bool jpeg, IntPtr rawPixelData, int dataSize, TextureFormat format, int width, int height)
        {
            // Writes the raw pixel bytes unchanged and ignores jpeg, format, width and height,
            // where Unity first encodes the pixels as a PNG or JPEG image.
            File.WriteAllBytes(filePath, new ReadOnlySpan<byte>((void*)rawPixelData, dataSize).ToArray());
        }

        internal static byte[] Unity_Profiling_Memory_MemoryProfiler_PrepareMetadata_UnmanagedCallers() => PrepareMetadata();
        internal static void Unity_Profiling_Memory_MemoryProfiler_FinalizeSnapshot_UnmanagedCallers(string targetPath, bool includeMetadata) => FinalizeSnapshot(targetPath, includeMetadata);
        internal static void Unity_Profiling_Memory_MemoryProfiler_SaveScreenshotToDisk_UnmanagedCallers(string filePath, bool jpeg, IntPtr rawPixelData, int dataSize, TextureFormat format, int width, int height) => SaveScreenshotToDisk(filePath, jpeg, rawPixelData, dataSize, format, width, height);
    }
}
