/*
 * Copies unmanaged blob arrays while building a blob: the target is allocated with the source's
 * length, then filled with one raw byte copy.
 */
using Unity.Entities;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Animations
{
    [GenerateTestsForBurstCompatibility()]
    internal static class BlobBuilderArrayExtension
    {
        [GenerateTestsForBurstCompatibility(GenericTypeArguments = new[] { typeof(int) })]
        public static unsafe void CopyFrom<T>(this BlobBuilderArray<T> dstArray, ref BlobArray<T> srcArray) where T : unmanaged
        {
            // Copies srcArray.Length elements byte for byte; the destination must hold at least
            // that many elements.
            UnsafeUtility.MemCpy(dstArray.GetUnsafePtr(), srcArray.GetUnsafePtr(), srcArray.Length * UnsafeUtility.SizeOf<T>());
        }
    }

    internal static class BlobBuilderExtension
    {
        public static void CopyBlobArray<T>(this ref BlobBuilder builder, ref BlobArray<T> srcArray, ref BlobArray<T> targetArray) where T : unmanaged
        {
            // Allocating the target with the source length first guarantees that the raw copy
            // fits.
            BlobBuilderArrayExtension.CopyFrom(builder.Allocate(ref targetArray, srcArray.Length), ref srcArray);
        }
    }
}
