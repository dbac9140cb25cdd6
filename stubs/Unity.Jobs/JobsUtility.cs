// Stand-in for the engine's job system package: Unity.Jobs.LowLevel.Unsafe.JobsUtility. Jobs run on
// the thread that schedules them, as part of it, so no code runs as a job of its own.
namespace Unity.Jobs.LowLevel.Unsafe
{
    public static class JobsUtility
    {
        public static bool IsExecutingJob => false;
    }
}
