using Unity.Entities;

namespace Unity.Animations
{
    /// <summary>
    /// The rig's channel ids by kind and the layout of its animation stream, counted in 4-byte
    /// words. Translations, scales and floats form the interpolated group and ints and entity ids
    /// the discrete group, each padded to whole chunks of four words; rotations follow as
    /// quaternion4 chunks of 16 words. A weight mask holds one weight per word of the two groups
    /// and one per rotation, in chunks of <see cref="k_WeightDataChunkSize"/>.
    /// </summary>
    public struct BindingSet
    {
        public const int k_WeightDataChunkSize = 4;

        public BlobArray<StringHash> TranslationBindings;
        public BlobArray<StringHash> RotationBindings;
        public BlobArray<StringHash> ScaleBindings;
        public BlobArray<StringHash> FloatBindings;
        public BlobArray<StringHash> IntBindings;
        public BlobArray<StringHash> EntityIdBindings;

        public int TranslationCurveCount;
        public int ScaleCurveCount;
        public int FloatCurveCount;
        public int IntCurveCount;
        public int EntityIdCurveCount;

        public int TranslationSamplesOffset;
        public int ScaleSamplesOffset;
        public int FloatSamplesOffset;
        public int IntSamplesOffset;
        public int EntityIdSamplesOffset;
        public int RotationSamplesOffset;

        public int InterpolatedDataChunkCount;
        public int DiscreteDataChunkCount;
        public int RotationDataChunkCount;

        public int StreamSize;
        public int StreamMaskSize;
        public int BindingCount;
    }

    internal static class RigDefinitionExtensions
    {
        const int k_RotationChunkWordCount = 16;

        /// <summary>
        /// Fills the stream layout of the rig's bindings from the channel counts of each kind.
        /// </summary>
        internal static void SetupBindingSet(this ref RigDefinition rigDefinition, int translationCount, int rotationCount, int scaleCount,
            int floatCount, int intCount, int entityIdCount)
        {
            const int chunkSize = BindingSet.k_WeightDataChunkSize;
            ref var b = ref rigDefinition.Bindings;
            b.TranslationCurveCount = translationCount * 3;
            b.ScaleCurveCount = scaleCount * 3;
            b.FloatCurveCount = floatCount;
            b.IntCurveCount = intCount;
            b.EntityIdCurveCount = entityIdCount * 2;

            b.TranslationSamplesOffset = 0;
            b.ScaleSamplesOffset = b.TranslationSamplesOffset + b.TranslationCurveCount;
            b.FloatSamplesOffset = b.ScaleSamplesOffset + b.ScaleCurveCount;
            b.InterpolatedDataChunkCount = ChunkCount(b.FloatSamplesOffset + b.FloatCurveCount, chunkSize);

            b.IntSamplesOffset = b.InterpolatedDataChunkCount * chunkSize;
            b.EntityIdSamplesOffset = b.IntSamplesOffset + b.IntCurveCount;
            b.DiscreteDataChunkCount = ChunkCount(b.IntCurveCount + b.EntityIdCurveCount, chunkSize);

            b.RotationSamplesOffset = b.IntSamplesOffset + b.DiscreteDataChunkCount * chunkSize;
            b.RotationDataChunkCount = ChunkCount(rotationCount, 4);

            b.StreamSize = b.RotationSamplesOffset + b.RotationDataChunkCount * k_RotationChunkWordCount;
            b.StreamMaskSize = (b.InterpolatedDataChunkCount + b.DiscreteDataChunkCount + b.RotationDataChunkCount) * chunkSize;
            b.BindingCount = translationCount + rotationCount + scaleCount + floatCount + intCount + entityIdCount;
        }

        static int ChunkCount(int count, int chunkSize) => (count + chunkSize - 1) / chunkSize;
    }
}
