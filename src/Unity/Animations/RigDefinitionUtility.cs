/*
 * Maps a transform hierarchy onto a rig's skeleton bones. Matching uses the hash of each
 * transform's slash-separated path from the root, walked depth first.
 */
using System;
using UnityEngine;

namespace Unity.Animations
{
    public static class RigDefinitionUtility
    {
        /// <summary>
        /// The result is indexed by bone index. An entry stays null when no transform's path
        /// matches that bone.
        /// </summary>
        public static Transform[] BindTransforms(ref RigDefinition rigDefinition, Transform rootTransform)
        {
            if (rootTransform == null)
            {
                throw new ArgumentNullException(nameof(rootTransform));
            }

            ref var skeleton = ref rigDefinition.Skeleton;
            var boundTransforms = new Transform[skeleton.BoneCount];
            // The root starts with hash 0, which stands for the empty path, so the root itself is
            // not named in any child path.
            BindTransformsRecursive(ref skeleton, rootTransform, 0u, boundTransforms);

            return boundTransforms;
        }

        static void BindTransformsRecursive(ref Skeleton skeleton, Transform transform, uint pathHash, Transform[] boundTransforms)
        {
            var boneIndex = skeleton.FindBoneIndex(pathHash);

            if (boneIndex >= 0)
            {
                // In depth-first order the first transform found wins. A later transform with the
                // same path is skipped, along with its whole subtree.
                if (boundTransforms[boneIndex] != null)
                {
                    Debug.LogWarning($"The {nameof(transform)} '{transform.name}' has the same path as another transform. It and its children aren't bound.", transform);
                    return;
                }

                boundTransforms[boneIndex] = transform;
            }

            for (var i = 0; i < transform.childCount; i++)
            {
                var child = transform.GetChild(i);
                // The separator is added only after a nonzero parent hash. For example, root child
                // "Hips" hashes as "Hips" and its child "Spine" hashes as "Hips/Spine".
                var childPathHash = pathHash != 0 ? Crc32Utility.Append(pathHash, "/") : 0;
                childPathHash = Crc32Utility.Append(childPathHash, child.name);
                BindTransformsRecursive(ref skeleton, child, childPathHash, boundTransforms);
            }
        }
    }
}
