/*
 * Wraps a native profiler marker for samples whose begin and end are separate calls. The
 * constructor creates the marker once and keeps its native handle. `Begin` writes an async sample
 * id into the caller's variable, and that id must be passed unchanged to `End` to close the same
 * sample. Both calls can attach a string as UTF-16 metadata. Because the calls are conditional on
 * `ENABLE_PROFILER`, they vanish from builds without that symbol, and the caller's id is then left
 * as it was.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Profiling.LowLevel;
using Unity.Profiling.LowLevel.Unsafe;
using UnityEngine.Scripting;

namespace Unity.Profiling
{
    [UsedByNativeCode]
    [IgnoredByDeepProfiler]
    internal struct AsyncProfilerMarker
    {
        [NonSerialized, NativeDisableUnsafePtrRestriction]
        internal readonly IntPtr m_Ptr;
        public IntPtr Handle => m_Ptr;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public AsyncProfilerMarker(ProfilerCategory category, string name)
        {
            m_Ptr = ProfilerUnsafeUtility.CreateMarker(name, (ushort)category, 0, 0);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.Conditional("ENABLE_PROFILER")]
        public unsafe void Begin(ref ulong asyncId)
        {
            asyncId = ProfilerUnsafeUtility.BeginAsyncSample(m_Ptr, 0, null);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.Conditional("ENABLE_PROFILER")]
        public unsafe void Begin(ref ulong asyncId, string metadata)
        {
            // A null or empty string sends no metadata, so no buffer or pinning is needed.
            if (string.IsNullOrEmpty(metadata))
            {
                asyncId = ProfilerUnsafeUtility.BeginAsyncSample(m_Ptr, 0, null);
                return;
            }

            var buffer = new ProfilerMarkerData() { Type = (byte)ProfilerMarkerDataType.String16 };

            // Pinning holds the string's characters at a fixed address while the native call reads
            // them through the buffer pointer.
            fixed (char* metadataPtr = metadata)
            {
                // Size is in bytes: the UTF-16 characters plus the terminating null, so "abc"
                // gives (3 + 1) * 2 = 8.
                buffer.Size = (uint)((metadata.Length + 1) * 2);
                buffer.Ptr = metadataPtr;
                asyncId = ProfilerUnsafeUtility.BeginAsyncSample(m_Ptr, 1, &buffer);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.Conditional("ENABLE_PROFILER")]
        public unsafe void End(ulong asyncId)
        {
            ProfilerUnsafeUtility.EndAsyncSample(asyncId, 0, null);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [System.Diagnostics.Conditional("ENABLE_PROFILER")]
        public unsafe void End(ulong asyncId, string metadata)
        {
            // This mirrors `Begin`: no metadata for a null or empty string, otherwise one pinned
            // UTF-16 string.
            if (string.IsNullOrEmpty(metadata))
            {
                ProfilerUnsafeUtility.EndAsyncSample(asyncId, 0, null);
                return;
            }

            var buffer = new ProfilerMarkerData() { Type = (byte)ProfilerMarkerDataType.String16 };

            fixed (char* metadataPtr = metadata)
            {
                buffer.Size = (uint)((metadata.Length + 1) * 2);
                buffer.Ptr = metadataPtr;
                ProfilerUnsafeUtility.EndAsyncSample(asyncId, 1, &buffer);
            }
        }
    }
}
