// Stand-in for the engine's mathematics package: Unity.Mathematics.bool2 (the result of a component-wise comparison).
namespace Unity.Mathematics
{
    public struct bool2
    {
        public bool x, y;

        public bool2(bool x, bool y) { this.x = x; this.y = y; }
    }
}
