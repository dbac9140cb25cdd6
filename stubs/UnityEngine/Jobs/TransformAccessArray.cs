// Stand-in for the engine's UnityEngine.Jobs.TransformAccessArray: the local position, rotation and scale of a list of Transforms, read through handles.
using System;
using Unity.Mathematics;

namespace UnityEngine.Jobs
{
    public struct TransformAccessArray : IDisposable
    {
        Transform[] m_Transforms;

        /// <summary>
        /// This keeps the caller's array itself, so later writes to that array show through here.
        /// Unity copies the transforms into native memory.
        /// </summary>
        public TransformAccessArray(Transform[] transforms) => m_Transforms = transforms;

        public int length => m_Transforms.Length;

        public TransformHandle GetTransformHandle(int index) => new TransformHandle(m_Transforms[index]);

        public void Dispose() => m_Transforms = null;
    }

    public readonly struct TransformHandle
    {
        readonly Transform m_Transform;

        internal TransformHandle(Transform transform) => m_Transform = transform;

        public float3 localPosition => new float3(m_Transform.localPosition.x, m_Transform.localPosition.y, m_Transform.localPosition.z);
        public quaternion localRotation => new quaternion(m_Transform.localRotation.x, m_Transform.localRotation.y, m_Transform.localRotation.z, m_Transform.localRotation.w);
        public float3 localScale => new float3(m_Transform.localScale.x, m_Transform.localScale.y, m_Transform.localScale.z);
    }
}
