using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// Precomputed data of a freeform 2D blend space with Count children. The pair tables are
    /// indexed i + j * Count; the workspace arrays are scratch space the weight computation writes.
    /// Each child's neighbours are listed in m_ChildNeighborConcatenatedList from its entry of
    /// m_ChildNeighborStartIndexList up to the next child's.
    /// </summary>
    internal struct FreeformBlendSpace2DData
    {
        public UnsafeList<float2> m_ChildValues;
        public UnsafeList<float> m_ChildMagnitude;
        public UnsafeList<float2> m_ChildPairVector;
        public UnsafeList<float> m_ChildPairAvgMagInv;
        public UnsafeList<int> m_ChildNeighborStartIndexList;
        public UnsafeList<int> m_ChildNeighborConcatenatedList;
        public UnsafeList<float2> m_WorkspaceBlendVectors;
        public UnsafeList<int> m_WorkspaceTempCropArray;

        public int Count => m_ChildValues.Length;
    }
}
