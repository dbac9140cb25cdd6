// Stand-in for the engine's mathematics package (Unity.Mathematics.math); partial so the package's functions can be added beside it.
namespace Unity.Mathematics
{
    public static partial class math
    {
    }
}
