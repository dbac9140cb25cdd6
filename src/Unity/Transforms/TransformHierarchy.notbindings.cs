/*
 * Updates a transform hierarchy stored as flat per-node arrays indexed by node. Change
 * notification ORs mask bits, filtered by each node's interest mask, into per-node and combined
 * changed masks for a node and its descendants reached through nextIndices. Setters write
 * translation, rotation or scale into a trsX and report whether any component differed. The global
 * setter first converts the values into parent space.
 */
using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Bindings;

namespace Unity.Transforms
{
    [VisibleToOtherModules("UnityEngine.CoreModule")]
    internal static unsafe partial class TransformInternal
    {
        /// <summary>
        /// The node itself takes local-only and common bits, and its descendants take common and
        /// children-only bits. Descendants are the next deepChildCount-1 nodes in nextIndices
        /// order, so a count of 3 visits the node and two descendants.
        /// </summary>
        internal static void OnTransformChangedMask(TransformHierarchy* hierarchy, int index, ulong localOnlyMask, ulong commonMask, ulong childrenOnlyMask)
        {
            // If no system is interested in any node, nothing can be marked, so the walk is
            // skipped.
            if (hierarchy->combinedSystemInterest == 0)
                return;

            var changed = hierarchy->systemInterested[index] & (localOnlyMask | commonMask);
            hierarchy->systemChanged[index] |= changed;
            hierarchy->combinedSystemChanged |= changed;

            var count = hierarchy->deepChildCount[index];
            var next = hierarchy->nextIndices[index];
            for (uint i = 1; i < count; i++)
            {
                changed = hierarchy->systemInterested[next] & (commonMask | childrenOnlyMask);
                hierarchy->systemChanged[next] |= changed;
                hierarchy->combinedSystemChanged |= changed;
                next = hierarchy->nextIndices[next];
            }
        }

        internal static void OnScaleChangedCalculateTransformType(TransformHierarchy* hierarchy, int index, float3 scale)
        {
            hierarchy->localTransformTypes[index] = math.CalculateTransformType(scale);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static bool SetLocalT(ref trsX trs, float3 t)
        {
            // The comparison happens before the assignment. A NaN component compares unequal, so
            // it always reports a change.
            bool changed = math.any(t != trs.t);
            trs.t = t;
            return changed;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static bool SetLocalRNoNormalize(ref trsX trs, float4 r)
        {
            bool changed = math.any(r != trs.q);
            trs.q = r;
            return changed;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static bool SetLocalS(ref trsX trs, float3 s)
        {
            bool changed = math.any(s != trs.s);
            trs.s = s;
            return changed;
        }

        internal static bool SetGlobalTRNoNormalize(TransformHierarchy* hierarchy, int index, float3 position, quaternion rotation)
        {
            float3 localPosition = position;
            float4 localRotation = rotation.value;
            // Index 0 has no parent, so its position and rotation are already local.
            if (index > 0)
            {
                InverseTransformPositionAndRotation(hierarchy, hierarchy->parentIndices[index], ref localPosition, ref localRotation);
            }

            return SetLocalTRNoNormalize(hierarchy, index, localPosition, new quaternion(localRotation));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static bool SetLocalR(ref trsX trs, float4 r)
        {
            // The comparison uses the normalized value, which is also the value stored in trs.q.
            float4 normalized = math.quatNormalize(r);
            bool changed = math.any(normalized != trs.q);
            trs.q = normalized;
            return changed;
        }
    }
}
