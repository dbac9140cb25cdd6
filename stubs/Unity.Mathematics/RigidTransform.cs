// Stand-in for the engine's mathematics package: Unity.Mathematics.RigidTransform (a rotation, then a translation).
using System;

namespace Unity.Mathematics
{
    [Serializable]
    public struct RigidTransform
    {
        public quaternion rot;
        public float3 pos;

        public static readonly RigidTransform identity = new RigidTransform(quaternion.identity, float3.zero);

        public RigidTransform(quaternion rotation, float3 translation) { rot = rotation; pos = translation; }

        public override string ToString() => $"RigidTransform({rot}, {pos})";
    }
}
