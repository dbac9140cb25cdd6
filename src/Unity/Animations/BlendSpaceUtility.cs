using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// Utility class for using blend spaces.
    /// </summary>
    [GenerateTestsForBurstCompatibility()]
    public static class BlendSpaceUtility
    {
        /// <summary>
        /// Computes Simple Directional blend weights
        /// </summary>
        /// <param name="input">Blend Space input.</param>
        /// <param name="values">List of 2d BlendSpace Point coordinates for the clips.</param>
        /// <param name="outWeights">List of weights to be filled up.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static unsafe void ComputeBlendSpace2DSimpleDirectionalWeights(float2 input, NativeArray<float2> values, NativeArray<float> outWeights)
        {
            // Both arrays are wrapped by pointer rather than copied, so weights land straight in
            // outWeights. outWeights must have at least values.Length entries, because sample
            // indices are used to index it.
            ComputeBlendSpace2DSimpleDirectionalWeights(input,
                new UnsafeList<float2>((float2*)NativeArrayUnsafeUtility.GetUnsafeReadOnlyPtr(values), values.Length),
                new UnsafeList<float>((float*)NativeArrayUnsafeUtility.GetUnsafePtr(outWeights), outWeights.Length));
        }

        /// <summary>
        /// Weight of clip i as limited by clip j. m_WorkspaceBlendVectors must already hold this
        /// input's (angle, magnitude difference) entries.
        /// </summary>
        internal static float ComputeBlendSpace2DFreeformDirectionalWeight(float2 input, ref FreeformBlendSpace2DData data, int i, int j)
        {
            // Pair tables are laid out as i + j * Count. With Count 4, i = 1 and j = 2 give index
            // 9.
            int pairwiseIndex = i + (j * data.Count);
            float2 avgNormalVector = data.m_ChildPairVector[pairwiseIndex];
            float2 offsetVectorPair0 = data.m_WorkspaceBlendVectors[i];
            // Only the radial (y) part is scaled by the pair's inverse average magnitude. The
            // angular x part stays in radians.
            offsetVectorPair0.y *= data.m_ChildPairAvgMagInv[pairwiseIndex];

            // Special Case: When the input vertex i or the neighbor vertex j is at the origin
            if (data.m_ChildValues[i].Equals(float2.zero))
            {
                // A point at the origin has no angle, and its workspace angle is 0. The pair's
                // angular part therefore takes the other point's angle.
                avgNormalVector.x = data.m_WorkspaceBlendVectors[j].x;
            }
            else if (data.m_ChildValues[j].Equals(float2.zero))
            {
                avgNormalVector.x = data.m_WorkspaceBlendVectors[i].x;
            }
            else if (avgNormalVector.x == 0f || input.Equals(float2.zero))
            {
                // The input's angle is undefined at the origin, so the offset takes the pair's own
                // angular part instead.
                offsetVectorPair0.x = avgNormalVector.x;
            }

            // The weight is 1 minus the offset's projection onto the pair vector, relative to that
            // vector's squared length. It is 1 with no offset and 0 when the offset spans the
            // whole pair vector.
            return 1f - math.dot(avgNormalVector, offsetVectorPair0) / math.dot(avgNormalVector, avgNormalVector);
        }

        /// <summary>
        /// With preCompute, only m_WorkspaceTempCropArray is filled. outWeights is left cleared and
        /// is not normalized.
        /// </summary>
        internal static unsafe void ComputeBlendSpace2DFreeformDirectionalWeights(float2 input, ref FreeformBlendSpace2DData data, UnsafeList<float> outWeights, bool preCompute = false)
        {
            UnsafeUtility.MemClear(outWeights.Ptr, UnsafeUtility.SizeOf<float>() * outWeights.Length);

            int clipCount = data.Count;
            float inputMag = math.length(input);

            // Compute clip enforced blend vectors (relative to their respective child position in BlendSpace2D)
            for (int i = 0; i < clipCount; i++)
            {
                // The angle is undefined when either vector is zero, so only the magnitude
                // difference is kept.
                if (input.Equals(float2.zero) || data.m_ChildValues[i].Equals(float2.zero))
                {
                    data.m_WorkspaceBlendVectors[i] = new float2(0, inputMag - data.m_ChildMagnitude[i]);
                }
                else
                {
                    var val = data.m_ChildValues[i];
                    var angle = MathUtility.angle(val, input);
                    // The sign of the 2D cross product gives the side, which makes the stored
                    // angle signed.
                    if (((val.x * input.y) - (val.y * input.x)) < 0)
                    {
                        angle = -angle; // counter-clockwise
                    }

                    data.m_WorkspaceBlendVectors[i] = new float2(angle, inputMag - data.m_ChildMagnitude[i]);
                }
            }

            // Phase 2: Compute Weights
            // Not FULL pre-computation, we loop only around the neighbors if we have pre-computed; otherwise loop over the whole child-point set
            if (preCompute)
            {
                for (int i = 0; i < clipCount; i++)
                {
                    // Angular falloff: 1 at angle 0 and 0 at angle π. For example, an angle of π/2
                    // gives 0.5.
                    float result = (1f - (math.abs(data.m_WorkspaceBlendVectors[i].x) * k_OneOverPi));

                    // Holds the j that produced the current minimum, or -1 if no neighbour went
                    // below the angular falloff or one cut the weight to zero.
                    data.m_WorkspaceTempCropArray[i] = -1;
                    for (int j = 0; j < data.Count; j++)
                    {
                        if (i != j)
                        {
                            float weight = ComputeBlendSpace2DFreeformDirectionalWeight(input, ref data, i, j);
                            if (weight <= 0f)
                            {
                                result = 0f;
                                data.m_WorkspaceTempCropArray[i] = -1;
                                break;
                            }
                            if (weight < result)
                            {
                                data.m_WorkspaceTempCropArray[i] = j;
                            }
                            result = math.min(result, weight);
                        }
                    }
                }

                return;
            }

            for (int i = 0; i < clipCount; i++)
            {
                float result = (1f - (math.abs(data.m_WorkspaceBlendVectors[i].x) * k_OneOverPi));

                var localNeighborStartIndex = data.m_ChildNeighborStartIndexList[i];
                // Clip i's neighbours run from its start index up to the next clip's start index,
                // and the last clip's run ends at the end of the list. With starts {0,2,5} and a
                // list length of 7, clip 2 uses entries 5 and 6.
                var localNeighborEndIndex = (i < data.Count - 1) ? data.m_ChildNeighborStartIndexList[i + 1] : data.m_ChildNeighborConcatenatedList.Length;
                for (int j = localNeighborStartIndex; j < localNeighborEndIndex; j++)
                {
                    var neighborIndex = data.m_ChildNeighborConcatenatedList[j];
                    {
                        float weight = ComputeBlendSpace2DFreeformDirectionalWeight(input, ref data, i, neighborIndex);
                        if (weight <= 0f)
                        {
                            result = 0f;
                            break;
                        }
                        result = math.min(result, weight);
                    }
                }

                outWeights[i] = result;
            }

            // Weights are only normalized on this path.
            NormalizeFreeformWeights(outWeights);
        }

        /// <summary>
        /// outWeights is not cleared here. It is written only when preCompute is false.
        /// </summary>
        internal static void ComputeBlendSpace2DFreeformCartesianWeights(float2 input, ref FreeformBlendSpace2DData data, UnsafeList<float> outWeights, bool preCompute = false)
        {
            int clipCount = data.Count;

            // Compute offset vectors relative to their respective child position in BlendSpace2D
            for (int i = 0; i < clipCount; i++)
                data.m_WorkspaceBlendVectors[i] = input - data.m_ChildValues[i];

            // Not FULL pre-computation, we loop only around the neighbors if we have pre-computed; otherwise loop over the whole child-point set
            if (preCompute)
            {
                for (int i = 0; i < clipCount; i++)
                {
                    data.m_WorkspaceTempCropArray[i] = -1;
                    float2 offsetVector = data.m_WorkspaceBlendVectors[i];


                    float result = 1f;
                    for (int j = 0; j < clipCount; j++)
                    {
                        if (i != j)
                        {
                            int index = i + (j * clipCount);
                            // The weight is 1 at the clip's own position. It falls linearly as the
                            // offset moves toward j along the pair vector.
                            float weight = 1f - math.dot(data.m_ChildPairVector[index], offsetVector) * data.m_ChildPairAvgMagInv[index];
                            if (weight <= 0f)
                            {
                                result = 0f;
                                data.m_WorkspaceTempCropArray[i] = -1;
                                break;
                            }
                            if (weight < result)
                            {
                                data.m_WorkspaceTempCropArray[i] = j;
                            }
                            result = math.min(result, weight);
                        }
                    }
                }

                return;
            }

            for (int i = 0; i < clipCount; i++)
            {
                float2 offsetVector = data.m_WorkspaceBlendVectors[i];

                float result = 1f;
                var localNeighborStartIndex = data.m_ChildNeighborStartIndexList[i];
                var localNeighborEndIndex = (i < data.Count -1) ? data.m_ChildNeighborStartIndexList[i + 1] : data.m_ChildNeighborConcatenatedList.Length;
                for (int j = localNeighborStartIndex; j < localNeighborEndIndex; j++)
                {
                    var neighborIndex = data.m_ChildNeighborConcatenatedList[j];
                    if (i != neighborIndex)
                    {
                        int index = i + (neighborIndex * clipCount);
                        float weight = 1f - math.dot(data.m_ChildPairVector[index], offsetVector) * data.m_ChildPairAvgMagInv[index];
                        if (weight < 0f)
                        {
                            result = 0f;
                            break;
                        }

                        result = math.min(result, weight);
                    }
                }
                outWeights[i] = result;
            }

            NormalizeFreeformWeights(outWeights);
        }

        /// <summary>
        /// Scales the weights so they sum to 1. For example, {2,1,1} becomes {0.5,0.25,0.25}. If
        /// the sum is not positive, every weight becomes 1/n.
        /// </summary>
        static void NormalizeFreeformWeights(UnsafeList<float> weights)
        {
            float weightSum = 0;
            for (int i = 0; i < weights.Length; i++)
                weightSum += weights[i];

            if (weightSum > 0f)
            {
                weightSum = 1f / weightSum;
                for (int i = 0; i < weights.Length; i++) weights[i] = weights[i] * weightSum;
            }
            else
            {
                weightSum = 1f / weights.Length;
                for (int i = 0; i < weights.Length; i++) weights[i] = weightSum;
            }
        }

        internal static unsafe void ComputeBlendSpace2DSimpleDirectionalWeights(float2 input, UnsafeList<float2> values, UnsafeList<float> outWeights)
        {
            var numChildPoints = values.Length;

            // clear weights
            UnsafeUtility.MemClear(outWeights.Ptr, UnsafeUtility.SizeOf<float>() * outWeights.Length);

            // outWeights is already zero, so zero samples leave it all zero.
            if (numChildPoints < 2)
            {
                // 0 or 1 sample - that's easy.
                if (numChildPoints == 1)
                    outWeights[0] = 1;
                return;
            }

            // In the case where there's no input, we have to handle it specially.  If any of the children are also at rest, segment test will succeed
            // with whichever came first; otherwise we just treat them uniformly.
            int i;
            // At zero input, the first sample at the origin takes all the weight. If there is
            // none, the weight is split evenly.
            if (math.all(input == new float2()))
            {
                // Search for any index whose sample is also zero
                for (i = 0; i < numChildPoints; i++)
                {
                    if (math.all(values[i] == new float2()))
                    {
                        outWeights[i] = 1.0f;
                        return;
                    }
                }

                var weight = 1.0f / numChildPoints;
                for (i = 0; i < numChildPoints; i++)
                    outWeights[i] = weight;

                return;
            }

            // Look for the smallest bracketing region.
            int bestPosYIndex = -1, bestNegYIndex = -1, notLeanedIndex = -1;
            // These sentinels lose to any real dot product only while |input| is below 100000.
            float bestPosYVal = -100000.0f;
            float bestNegYVal = -100000.0f;
            for (int u = 0; u < numChildPoints; u++)
            {
                // Special case zero lean.
                if (math.all(values[u] == new float2()))
                {
                    // Should only have one instance
                    if (notLeanedIndex >= 0)
                        return;
                    notLeanedIndex = u;
                    continue;
                }

                // bring to unit length so we could simply employ the dot product.
                var p = math.normalize(values[u]);

                var dot = math.dot(p, input); // how much our lean is the same as the child -- values closer to 1 are better
                // A cross product of exactly 0 (collinear) counts as the right side.
                if ((p.x * input.y - p.y * input.x) > 0)
                {
                    // This is on the left side.  See if it's our best choice.
                    if (dot > bestPosYVal)
                    {
                        bestPosYVal = dot;
                        bestPosYIndex = u;
                    }
                }
                else
                {
                    // it's on the right side.  See if it's our best choice.
                    if (dot > bestNegYVal)
                    {
                        bestNegYVal = dot;
                        bestNegYIndex = u;
                    }
                }
            }

            // Alright, if we have two sides, select em and weight them.
            float centerWeight = 0.0f;

            float2 a1 = new float2(), a2 = new float2();
            var denominator = 0.0f;

            // A bracket needs one sample on each side of the input.
            bool valid = (bestPosYIndex >= 0 && bestNegYIndex >= 0);
            if (valid)
            {
                // Get our two candidate vectors
                a1 = values[bestPosYIndex];
                a2 = values[bestNegYIndex];

                // calculate the denominator for doing triangle math
                denominator = a2.y * a1.x - a2.x * a1.y;
                // The denominator is cross(a1, a2). If it is not positive, the pair cannot bracket
                // the input, and all the weight goes to the center.
                valid = denominator > 0;
            }

            if (!valid)
            {
                // Totally on center.
                centerWeight = 1.0f;
            }
            else
            {
                // Alright, we've got both sides, so we can actually use them.

                // Compute the barycentric coordinates of the input within the triangle formed by the center and the two
                // bracketing points, then clamp the center weight to the unit range.
                var x = (a2.y * input.x - a2.x * input.y) / denominator;
                var y = (a1.x * input.y - a1.y * input.x) / denominator;
                centerWeight = 1.0f - x - y;
                // The input lies past the bracket's edge, so x and y are rescaled to sum to 1.
                // Input (1,1) gives x = y = 0.5.
                if (centerWeight < 0.0f)
                {
                    centerWeight = 0.0f;
                    var sum = x + y;
                    x /= sum;
                    y /= sum;
                }
                else if (centerWeight > 1.0f)
                {
                    // x + y is negative here, meaning the input points away from both samples, so
                    // the center takes everything.
                    centerWeight = 1.0f;
                    x = 0.0f;
                    y = 0.0f;
                }
                outWeights[bestPosYIndex] = x;
                outWeights[bestNegYIndex] = y;
            }

            // The center weight goes to the zero-lean sample. Otherwise it is shared by every
            // sample, including the two bracket samples.
            if (notLeanedIndex >= 0)
            {
                // simple handling.
                outWeights[notLeanedIndex] = centerWeight;
            }
            else
            {
                // spread it equally
                var partialWeight = 1.0f / numChildPoints;
                for (int k = 0; k < numChildPoints; k++)
                    outWeights[k] += partialWeight * centerWeight;
            }
        }

        /// <summary>
        /// 1/π, which maps an angle magnitude in [0, π] onto [0, 1].
        /// </summary>
        const float k_OneOverPi = 0.31830987f;

        /// <summary>
        /// Computes Cartesian blend weights for two float values.
        /// </summary>
        /// <param name="input">Blend Space input.</param>
        /// <param name="values">List of one dimensional BlendSpace Point values.</param>
        /// <param name="wrap">True if the blend space is a looping space.</param>
        /// <param name="min">The minimum value.</param>
        /// <param name="max">The maximum value.</param>
        /// <param name="outWeights">List of weights to be filled up.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static unsafe void ComputeBlendSpace1DWeights(float input, NativeArray<float> values, bool wrap, float min, float max, NativeArray<float> outWeights)
        {
            ComputeBlendSpace1DWeights(input,
                new UnsafeList<float>((float*)NativeArrayUnsafeUtility.GetUnsafeReadOnlyPtr(values), values.Length),
                wrap, min, max,
                new UnsafeList<float>((float*)NativeArrayUnsafeUtility.GetUnsafePtr(outWeights), outWeights.Length));
        }

        /// <summary>
        /// values must be sorted ascending. The scan stops at the first value that is not below the
        /// input.
        /// </summary>
        internal static unsafe void ComputeBlendSpace1DWeights(float input, UnsafeList<float> values, bool wrap, float min, float max, UnsafeList<float> outWeights)
        {
            // With no samples, outWeights is left untouched.
            if (values.Length == 0)
                return;

            if (wrap)
                input = math.select(min, max, input < min) + (input - min) % (max - min);

            // Find two indices that bracket the input.
            int i0 = -1, i1 = -1, eqIndex = -1;
            for (int i = 0; i < values.Length; ++i)
            {
                if (input == values[i])
                {
                    eqIndex = i;
                    break;
                }

                if (input < values[i])
                {
                    // Once we find i1, done
                    i1 = i;
                    break;
                }
            }

            // If there is no exact match to input, it could be less than the first data point; or greater than the last data
            // point (i1 was never set in both cases).
            if (eqIndex == -1)
            {
                // Outside the samples, a non-wrapping space snaps to the nearest end. A wrapping
                // space brackets across the seam, from the last sample to the first.
                if (i1 == -1 || i1 == 0)
                {
                    if (!wrap)
                        eqIndex = (i1 == 0) ? 0 : values.Length - 1;
                    else
                    {
                        i0 = values.Length - 1;
                        i1 = 0;
                    }
                }
                else
                    i0 = i1 - 1;
            }

            // Clear the output value.
            UnsafeUtility.MemClear(outWeights.Ptr, UnsafeUtility.SizeOf<float>() * outWeights.Length);
            if (eqIndex != -1)
                outWeights[eqIndex] = 1.0f;
            else
            {
                var a = values[i0];
                var b = values[i1];

                float weight;
                if (i0 < i1)
                    weight = (input - a) / (b - a);
                else
                {
                    // Offset is the gap across the seam. With range 0..360 and samples {30, 300},
                    // it is 60 + 30 = 90. Input 330 then gives a weight of 1/3.
                    var offset = max - a + (b - min);
                    if (input > b)
                        weight = (input - a) / offset;
                    else
                        weight = (input - min + max - a) / offset;

                }

                // Weights under 0.001 snap to 0, so all the weight goes to i0.
                weight = math.select(weight, 0, weight < 0.001f); // revert to pure x (use supplied/generated first point)

                outWeights[i0] = 1.0f - weight;
                outWeights[i1] = weight;
            }
        }
    }
}
