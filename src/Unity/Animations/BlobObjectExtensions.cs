using Unity.Collections;
using Unity.Entities;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// This extension is used to add a more explicit acquisition to the <see cref="BlobObject"/>.
    /// </summary>
    public static partial class BlobObjectExtensions
    {
        /// <summary>
        /// Acquires a blob asset reference from the blob object referenced by <paramref name="objectRef"/>.
        /// Returns a default reference if the blob object is missing.
        /// </summary>
        /// <param name="objectRef">Reference to the blob object</param>
        /// <param name="version">Can be used to track that re-conversion would pose an issue</param>
        /// <typeparam name="T">The blob asset type the object should contain</typeparam>
        /// <returns>A blob asset reference</returns>
        public static BlobObjectReference<T> AcquireReference<T>(this UnityObjectRef<BlobObject> objectRef, int version = 0)
            where T : unmanaged
        {
            // Value is null when the referenced object is missing or unloaded. Callers then get a
            // default reference rather than an exception.
            var blobObject = objectRef.Value;
            if (blobObject != null)
            {
                // version must equal the one the blob was stored with; AvatarMask uses 1 on both
                // sides.
                return blobObject.AcquireReference<T>(version);
            }
            return default;
        }
    }
}
