using System;
using System.Diagnostics;
using Unity.Collections;
using Unity.Entities;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    /// <summary>
    /// This extension is used to add a more explicit acquisition to the <see cref="BlobObject"/>.
    /// </summary>
    static partial class BlobObjectExtensions
    {
        /// <summary>
        /// Converts any blob asset reference to an equivalent blob object.
        /// </summary>
        /// <param name="blobAssetReference">Reference to any blob asset</param>
        /// <param name="version">Can be used to track that re-conversion would pose an issue</param>
        /// <typeparam name="T">The blob asset type the object should contain</typeparam>
        /// <returns>A <see cref="BlobObject"/> that contains the given blob asset</returns>
        internal static BlobObject ToBlobObject<T>(
            this BlobAssetReference<T> blobAssetReference, int version = 0)
            where T : unmanaged
        {
            var asset = new BlobObject()
            {
                name = typeof(T).Name
            };
            // The version stored here is the one every later acquisition must pass in order to be
            // compatible.
            asset.SetBlobAsset(blobAssetReference, version);
            return asset;
        }

        /// <summary>
        /// This is the core implementation of the acquisition logic, borrowing an <see cref="BlobAssetReference{T}"/>
        /// from a <see cref="BlobObject"/>. This operation declares explicitly that any use of the borrowed reference
        /// cannot outlive the scope of the owning blob object. Therefore if a blob object is unloaded then its borrowed
        /// references are invalid.
        /// </summary>
        /// <param name="blobObject">The blob object</param>
        /// <param name="version">Version expected by the accessibility system</param>
        /// <typeparam name="T">The blob asset type to borrow</typeparam>
        /// <returns>A blob asset reference</returns>
        internal static unsafe BlobAssetReference<T> AsBlobAssetReference<T>(
            this BlobObject blobObject, int version = 0)
            where T : unmanaged
        {
            // A null object or a type or version mismatch yields a default reference.
            // TryAsBlobAssetReference passes throwErrors: false explicitly, while this path omits
            // the argument.
            if (blobObject == null || !blobObject.IsBlobCompatible<T>(version))
            {
                return default;
            }
            // The borrowed reference does not own the memory. It must not be disposed, and it
            // stops being valid once the blob object is unloaded.
            return BlobAssetExtensions.CreateBorrowedBlobAssetReference<T>((void*)blobObject.GetDataUnsafe<T>(version));
        }

        /// <summary>
        /// Same as <see cref="AsBlobAssetReference{T}(UnityEngine.BlobObject,int)"/> except it doesn't produce a
        /// blob asset reference if there is a mismatch, returns false and the out parameter is defaulted.
        /// </summary>
        /// <param name="blobObject">The blob object</param>
        /// <param name="blobAssetReference">The blob asset reference</param>
        /// <param name="version">Version expected by the accessibility system</param>
        /// <typeparam name="T">The blob asset type to borrow</typeparam>
        /// <returns>Whether there was a compatibility issue</returns>
        internal static unsafe bool TryAsBlobAssetReference<T>(
            this BlobObject blobObject, out BlobAssetReference<T> blobAssetReference, int version = 0)
            where T : unmanaged
        {
            // Mismatches report false here instead of raising errors, so callers can probe several
            // types or versions.
            if (blobObject == null || !blobObject.IsBlobCompatible<T>(version, throwErrors: false))
            {
                blobAssetReference = default;
                return false;
            }
            blobAssetReference = BlobAssetExtensions.CreateBorrowedBlobAssetReference<T>((void*)blobObject.GetDataUnsafe<T>(version));
            return true;
        }

        /// <summary>
        /// Throws when the referenced blob object is no longer valid, for example after it has been unloaded.
        /// Only active when collection checks are enabled.
        /// </summary>
        /// <param name="reference">The blob object reference</param>
        /// <param name="assetTypeName">The asset type name used in the error message</param>
        /// <typeparam name="T">The blob asset type of the reference</typeparam>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void EnsureValidity<T>(this in BlobObjectReference<T> reference, FixedString64Bytes assetTypeName) where T : unmanaged
        {
            // Under Conditional the whole call, arguments included, is removed when
            // ENABLE_UNITY_COLLECTIONS_CHECKS is undefined. The check itself must therefore never
            // be relied on for control flow.
            if (!reference.IsValid)
            {
                throw new InvalidOperationException(
                    $"Asset of type {assetTypeName} is invalid, it has probably been unloaded.");
            }
        }
    }
}
