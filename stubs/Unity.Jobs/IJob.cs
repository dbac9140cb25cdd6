// Stand-in for the engine's job system package: Unity.Jobs.IJob, JobHandle and Schedule (a scheduled job runs at once on the calling thread, so its handle is already complete).
namespace Unity.Jobs
{
    public interface IJob
    {
        void Execute();
    }

    public struct JobHandle
    {
    }

    public static class IJobExtensions
    {
        public static JobHandle Schedule<T>(this T jobData, JobHandle dependsOn = default) where T : struct, IJob
        {
            jobData.Execute();
            return default;
        }
    }
}
