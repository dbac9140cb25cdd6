// Stand-in for the engine's UnityEngine.Profiling namespace; the networking glue imports it and calls nothing in it.
namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
    }
}
