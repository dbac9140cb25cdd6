// Stand-in for the engine's profiler API: Unity.Profiling.ProfilerMarker (a named marker; its samples are not recorded).
using System;
using Unity.Profiling.LowLevel.Unsafe;

namespace Unity.Profiling
{
    public readonly struct ProfilerMarker
    {
        readonly IntPtr m_Ptr;

        public ProfilerMarker(string name) => m_Ptr = ProfilerUnsafeUtility.CreateMarker(name, (ushort)ProfilerCategory.Scripts, 0, 0);

        public AutoScope Auto() => default;

        public readonly struct AutoScope : IDisposable
        {
            public void Dispose() { }
        }
    }
}
