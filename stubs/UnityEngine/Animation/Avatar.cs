// Stand-in for the engine's UnityEngine.Avatar and AvatarMask: plain holders of what the host gives (bones, generic bindings, mask entries) and of the blobs baked from them.
using System;
using System.Collections.Generic;
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine.Animations;

namespace UnityEngine
{
    public partial class Avatar : BlobObject
    {
        public struct Bone
        {
            public string Path;
            public int ParentIndex;
            public float3 LocalPosition;
            public quaternion LocalRotation;
            public float3 LocalScale;
        }

        internal readonly List<Bone> m_Bones = new List<Bone>();
        internal int m_RootMotionBoneIndex = -1;
        internal readonly Dictionary<BlobAssetType, BlobObject> m_Blobs = new Dictionary<BlobAssetType, BlobObject>();
        internal EntityId[] m_EntityReferences = Array.Empty<EntityId>();

        public Avatar() { }

        public int boneCount => m_Bones.Count;
        public GenericBinding[] genericBindings { get; set; }

        public uint GetBoneID(int index) => Crc32Utility.Compute(m_Bones[index].Path);
        public int GetParentBoneIndex(int index) => m_Bones[index].ParentIndex;
        public float3 GetBoneLocalPosition(int index) => m_Bones[index].LocalPosition;
        public quaternion GetBoneLocalRotation(int index) => m_Bones[index].LocalRotation;
        public float3 GetBoneLocalScale(int index) => m_Bones[index].LocalScale;
        public int GetRootMotionBoneIndex() => m_RootMotionBoneIndex;

        public void SetBlobAsset<T>(BlobAssetReference<T> blob, BlobAssetType type) where T : unmanaged
        {
            if (!m_Blobs.TryGetValue(type, out var blobObject))
                m_Blobs[type] = blobObject = new BlobObject { name = name };
            blobObject.SetBlobAsset(blob, 0);
        }

        public BlobObjectReference<T> AcquireReference<T>(BlobAssetType type) where T : unmanaged
            => m_Blobs.TryGetValue(type, out var blobObject) ? blobObject.AcquireReference<T>(0) : default;

        public unsafe void* GetBlobData(out uint length, out int version)
        {
            length = 0;
            version = 0;
            if (!m_Blobs.TryGetValue(BlobAssetType.Definition, out var blobObject) || !blobObject.m_Blob.IsValid)
                return null;
            length = (uint)blobObject.m_Blob.Length;
            version = blobObject.m_Blob.Version;
            return blobObject.m_Blob.GetBlobStart();
        }

        public void RegisterEntityReferences(Span<EntityId> entityIds) => m_EntityReferences = entityIds.ToArray();
    }

    public partial class AvatarMask : BlobObject
    {
        internal readonly List<(string Path, float Weight)> m_Transforms = new List<(string, float)>();

        public AvatarMask() { }

        public int transformCount => m_Transforms.Count;
        public string GetTransformPath(int index) => m_Transforms[index].Path;
        public float GetTransformWeight(int index) => m_Transforms[index].Weight;
    }
}
