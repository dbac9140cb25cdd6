// Stand-in for the engine's profiler API (Unity.Profiling.ProfilerCategory, Unity.Profiling.LowLevel[.Unsafe]): markers and async samples are counted, not recorded.
using System;
using System.Threading;

namespace Unity.Profiling
{
    public enum ProfilerCategory : ushort { Render, Scripts, Memory, Loading, Internal = 6 }
}

namespace Unity.Profiling.LowLevel
{
    public enum ProfilerMarkerDataType : byte { Int32 = 2, UInt32 = 3, Int64 = 4, UInt64 = 5, Float = 6, Double = 7, String16 = 9, Blob8 = 11 }
}

namespace Unity.Profiling.LowLevel.Unsafe
{
    public unsafe struct ProfilerMarkerData
    {
        public byte Type;
        public uint Size;
        public void* Ptr;
    }

    public static unsafe class ProfilerUnsafeUtility
    {
        static long s_LastMarker;
        static long s_LastAsyncId;

        /// <summary>
        /// Returns a running count and ignores every argument, where Unity registers a native
        /// marker and returns a pointer to it.
        /// </summary>
        public static IntPtr CreateMarker(string name, ushort categoryId, ushort flags, int metadataCount) => (IntPtr)Interlocked.Increment(ref s_LastMarker);

        public static ulong BeginAsyncSample(IntPtr markerPtr, int metadataCount, ProfilerMarkerData* metadata) => (ulong)Interlocked.Increment(ref s_LastAsyncId);

        public static void EndAsyncSample(ulong asyncId, int metadataCount, ProfilerMarkerData* metadata) { }
    }
}
