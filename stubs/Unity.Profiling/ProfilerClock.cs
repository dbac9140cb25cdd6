// Stand-in for the engine's profiler clock (Unity.Profiling.ProfilerClock): the high-resolution timer.
namespace Unity.Profiling
{
    public static class ProfilerClock
    {
        public static long GetTimestamp() => System.Diagnostics.Stopwatch.GetTimestamp();
    }
}
