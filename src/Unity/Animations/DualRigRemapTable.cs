/*
 * Combines an input remap table and an output remap table into one blob asset by copying every
 * array and count of each into a new blob. Create builds the root in a temporary builder and has
 * CopyRemapTable fill each half in turn. It then creates the reference with the caller's allocator
 * and disposes the builder. The source blobs are only read, and the result holds its own copies of
 * their arrays.
 */
using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;

namespace Unity.Animations
{
    // for internal use only
    internal struct DualRigRemapTable
    {
        public RigRemapTable InputRemapTable;
        public RigRemapTable OutputRemapTable;

        /// <summary>
        /// Both source references are dereferenced through Value, so they must be valid. The
        /// returned reference belongs to the caller, who must dispose it.
        /// </summary>
        internal static BlobAssetReference<DualRigRemapTable> Create(BlobAssetReference<RigRemapTable> inputRemapTable, BlobAssetReference<RigRemapTable> outputRemapTable, Allocator allocator)
        {
            var builder = new BlobBuilder(Allocator.Temp);
            ref var newRigRemapTable = ref builder.ConstructRoot<DualRigRemapTable>();

            CopyRemapTable(ref inputRemapTable.Value, ref newRigRemapTable.InputRemapTable, ref builder);
            CopyRemapTable(ref outputRemapTable.Value, ref newRigRemapTable.OutputRemapTable, ref builder);

            var result = builder.CreateBlobAssetReference<DualRigRemapTable>(allocator);
            // The blob reference is already created from the builder's contents, so the temporary
            // builder can be released here without affecting the result.
            builder.Dispose();

            return result;
        }

        /// <summary>
        /// Any field added to RigRemapTable must also be copied here, or it stays at its default in
        /// the combined table.
        /// </summary>
        static void CopyRemapTable(ref RigRemapTable sourceRemapTable, ref RigRemapTable targetRemapTable, ref BlobBuilder blobBuilder)
        {
            blobBuilder.CopyBlobArray(ref sourceRemapTable.TranslationMappings, ref targetRemapTable.TranslationMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.RotationMappings, ref targetRemapTable.RotationMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.ScaleMappings, ref targetRemapTable.ScaleMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.FloatMappings, ref targetRemapTable.FloatMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.IntMappings, ref targetRemapTable.IntMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.EntityIdMappings, ref targetRemapTable.EntityIdMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.SocketMappings, ref targetRemapTable.SocketMappings);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.SortedLocalToCharacterTREntries, ref targetRemapTable.SortedLocalToCharacterTREntries);
            // This is a plain count rather than a blob array, so it is copied by assignment
            // instead of CopyBlobArray.
            targetRemapTable.LocalToParentTRCount = sourceRemapTable.LocalToParentTRCount;
            blobBuilder.CopyBlobArray(ref sourceRemapTable.TranslationOffsets, ref targetRemapTable.TranslationOffsets);
            blobBuilder.CopyBlobArray(ref sourceRemapTable.RotationOffsets, ref targetRemapTable.RotationOffsets);
        }
    }
}
