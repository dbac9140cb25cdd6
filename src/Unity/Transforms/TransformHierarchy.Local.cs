using Unity.Mathematics;

namespace Unity.Transforms
{
    internal static unsafe partial class TransformInternal
    {
        /// <summary>
        /// Turns a global position and rotation into the space of node parentIndex. The node's global
        /// transform is the local TRS of it and its ancestors, composed from the root (index 0) down.
        /// </summary>
        static void InverseTransformPositionAndRotation(TransformHierarchy* hierarchy, int parentIndex, ref float3 position, ref float4 rotation)
        {
            var t = float3.zero;
            var q = quaternion.identity;
            var s = new float3(1f);
            for (var i = parentIndex; ; i = hierarchy->parentIndices[i])
            {
                ref var local = ref hierarchy->localTRS[i];
                var r = new quaternion(local.q);
                t = local.t + math.mul(r, local.s * t);
                q = math.mul(r, q);
                s = local.s * s;
                if (i == 0)
                    break;
            }

            var inverse = math.conjugate(q);
            position = math.mul(inverse, position - t) / s;
            rotation = math.mul(inverse, new quaternion(rotation)).value;
        }

        /// <summary>
        /// Writes the local position and rotation as given; a change marks the node and its subtree
        /// with the engine's masks for a moved or rotated transform.
        /// </summary>
        static bool SetLocalTRNoNormalize(TransformHierarchy* hierarchy, int index, float3 position, quaternion rotation)
        {
            ref var trs = ref hierarchy->localTRS[index];
            var changed = SetLocalT(ref trs, position) | SetLocalRNoNormalize(ref trs, rotation.value);
            if (changed)
            {
                ref var masks = ref GlobalChangeMaskCache.TRChanged;
                OnTransformChangedMask(hierarchy, index, masks.LocalOnly, masks.Common, masks.ChildrenOnly);
            }
            return changed;
        }
    }
}
