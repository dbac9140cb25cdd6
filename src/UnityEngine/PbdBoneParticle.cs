namespace UnityEngine
{
    /// <summary>
    /// Snapshot of one cloth particle, as PbdBoneCloth.GetParticle gathers it.
    /// </summary>
    public struct PbdBoneParticle
    {
        public Vector3 position;
        public Quaternion rotation;
        public float radius;
        public int parentIndex;
        public int index;
    }
}
