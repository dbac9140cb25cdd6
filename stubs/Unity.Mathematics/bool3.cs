// Stand-in for the engine's mathematics package: Unity.Mathematics.bool3 (the result of a component-wise comparison).
namespace Unity.Mathematics
{
    public struct bool3
    {
        public bool x, y, z;

        public bool3(bool x, bool y, bool z) { this.x = x; this.y = y; this.z = z; }
    }
}
