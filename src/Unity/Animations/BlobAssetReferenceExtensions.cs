/*
 * Wraps a created blob asset in a BlobObjectReference by building an orphan blob object from the
 * asset's pointer, its byte length, the type's hash and a caller-given version.
 */
using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    public static class BlobAssetReferenceExtensions
    {
        public static unsafe BlobObjectReference<T> ToBlobObjectReference<T>(this BlobAssetReference<T> blobAssetReference, int version = 0)
            where T : unmanaged
        {
            // An uncreated reference yields a default wrapper, and no orphan is built over its
            // pointer.
            if (!blobAssetReference.IsCreated)
            {
                return default;
            }

            return new BlobObjectReference<T>(
                BlobObjectReference.CreateOrphan(
                    BlobObjectReference<T>.TypeHash,
                    blobAssetReference.GetUnsafePtr(),
                    (uint)BlobAssetExtensions.GetLength<T>(blobAssetReference),
                    version));
        }
    }
}
