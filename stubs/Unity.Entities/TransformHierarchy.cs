// Stand-in for the engine's transform hierarchy as the entities module sees it
// (Unity.Transforms.TransformHierarchy): one flattened hierarchy in depth-first order, per node its
// parent, next node, subtree size, local TRS, transform type and the systems' interest and change bits.
using Unity.Mathematics;

namespace Unity.Transforms
{
    public struct trsX
    {
        public float3 t;
        public float4 q;
        public float3 s;
    }

    public unsafe struct TransformHierarchy
    {
        public ulong combinedSystemInterest;
        public ulong combinedSystemChanged;
        public ulong* systemInterested;
        public ulong* systemChanged;
        public uint* deepChildCount;
        public int* nextIndices;
        public int* parentIndices;
        public byte* localTransformTypes;
        public trsX* localTRS;
    }
}
