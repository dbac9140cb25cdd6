using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Animations
{
    internal partial struct ClipSamplingCacheData
    {
        /// <summary>
        /// Sets the memory up to sample only the given curves: it keeps them sorted so that
        /// FindRootCurveSlot can search them, and caches and outputs slot i for the i-th of them.
        /// </summary>
        internal static unsafe void InitializeRootMotion(ClipSamplingCacheData* data, int* curveIndices, int count)
        {
            GrowIfNeeded(data, count);
            if (data->RootCurveIndices.IsCreated)
                data->RootCurveIndices.Dispose();
            data->RootCurveIndices = new UnsafeList<int>(count, data->Allocator);
            for (var i = 0; i < count; i++)
                data->RootCurveIndices.Add(curveIndices[i]);
            new System.Span<int>(data->RootCurveIndices.Ptr, count).Sort();

            data->Memory = new StreamedClipMemory
            {
                caches = data->Caches.GetUnsafePtr(),
                owner = data,
                rootMotionOnly = true,
                rootCurveIndices = data->RootCurveIndices.Ptr,
                rootCurveCount = count,
                output = data->Output.GetUnsafePtr(),
                outputCapacity = data->Output.Length,
                readByteOffset = 0,
                time = float.MinValue
            };
            UnsafeUtility.MemClear(data->Memory.caches, UnsafeUtility.SizeOf<StreamedCacheItem>() * count);
        }
    }
}
