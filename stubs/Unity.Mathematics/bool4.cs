// Stand-in for the engine's mathematics package: Unity.Mathematics.bool4 (the result of a component-wise comparison).
namespace Unity.Mathematics
{
    public struct bool4
    {
        public bool x, y, z, w;

        public bool4(bool x, bool y, bool z, bool w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }
}
