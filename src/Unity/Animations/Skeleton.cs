/*
 * Holds a rig's bone identifiers and parent indexes as parallel blob arrays that are indexed by
 * bone.
 */
using Unity.Collections;
using Unity.Entities;
using UnityEngine;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility]
    public struct Skeleton
    {
        public BlobArray<StringHash> Ids;
        public BlobArray<int> ParentIndexes;

        public int BoneCount => Ids.Length;

        /// <summary>
        /// Returns the bone index for the id. Callers treat a negative result as not found.
        /// </summary>
        public int FindBoneIndex(StringHash id)
        {
            return BindingUtility.FindBindingIndex(ref Ids, id);
        }
    }
}
