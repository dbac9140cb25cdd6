// Stand-in for the engine's UnityEngine.Profiling.Profiler samples: they go to the native profiler, which the stand-in engine does not have.
namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
        public static void BeginSample(string name) { }

        public static void EndSample() { }
    }
}
