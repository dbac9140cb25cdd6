using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

// Unity.Scripting.Profiling is the namespace; the static class of that name is Profiling.Profiling.
namespace Unity.Scripting.Profiling
{
    /// <summary>
    /// The host's profiler entry points, embedded by value in NativeSupportCallbackStruct, so its
    /// size (three pointers) is part of that struct's size. Names travel as UTF-16 (length, chars)
    /// like the log callbacks; begin_sample takes a metadata string, or (0, null) for none.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal readonly unsafe struct ProfilerCallbacks
    {
        public readonly delegate* unmanaged[Cdecl]<int, char*, IntPtr> create_marker;
        public readonly delegate* unmanaged[Cdecl]<IntPtr, int, char*, void> begin_sample;
        public readonly delegate* unmanaged[Cdecl]<IntPtr, void> end_sample;
    }

    internal static class Profiling
    {
        static ProfilerCallbacks s_Callbacks;
        static readonly ConcurrentDictionary<string, ProfilerMarker> s_StaticMarkers = new();

        internal static void Initialize(ProfilerCallbacks callbacks) => s_Callbacks = callbacks;

        /// <summary>
        /// One marker per name for the life of the process.
        /// </summary>
        public static ProfilerMarker GetStaticMarker(string name) => s_StaticMarkers.GetOrAdd(name, n => new ProfilerMarker(n));

        /// <summary>
        /// Samples the second phase of a domain reload (loading and initializing the new code).
        /// </summary>
        public static ProfilerMarker.AutoScope DomainReloadPhase2() => GetStaticMarker("DomainReloadPhase2").Auto();

        /// <summary>
        /// A marker created before the host handed its callbacks over stays without a handle and
        /// records nothing.
        /// </summary>
        internal static unsafe IntPtr CreateMarker(string name)
        {
            if (s_Callbacks.create_marker == null)
                return IntPtr.Zero;
            fixed (char* chars = name)
                return s_Callbacks.create_marker(name.Length, chars);
        }

        internal static unsafe void BeginSample(IntPtr marker, string metadata)
        {
            if (marker == IntPtr.Zero || s_Callbacks.begin_sample == null)
                return;
            fixed (char* chars = metadata)
                s_Callbacks.begin_sample(marker, metadata?.Length ?? 0, chars);
        }

        internal static unsafe void EndSample(IntPtr marker)
        {
            if (marker != IntPtr.Zero && s_Callbacks.end_sample != null)
                s_Callbacks.end_sample(marker);
        }
    }

    internal static class Profiler
    {
        public static ProfilerMarker GetStaticMarker(string name) => Profiling.GetStaticMarker(name);
    }

    internal readonly struct ProfilerMarker
    {
        readonly IntPtr _handle;

        public ProfilerMarker(string name)
        {
            _handle = Profiling.CreateMarker(name);
        }

        /// <summary>
        /// Begins a sample that ends when the returned scope is disposed.
        /// </summary>
        public AutoScope Auto() => Auto(null);

        public AutoScope Auto(string metadata)
        {
            Profiling.BeginSample(_handle, metadata);
            return new AutoScope(_handle);
        }

        internal readonly struct AutoScope : IDisposable
        {
            readonly IntPtr _handle;

            internal AutoScope(IntPtr handle) => _handle = handle;

            public void Dispose() => Profiling.EndSample(_handle);
        }
    }
}
