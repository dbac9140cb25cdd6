using Unity.Collections;
using Unity.Entities;

namespace Unity.Animations
{
    /// <summary>
    /// Baked weight mask: for each channel kind, the ids and their weights at the same index.
    /// Transform entries also carry one propagate bit each, bit n % 32 of field n / 32, telling
    /// whether descendants inherit the weight.
    /// </summary>
    public struct WeightMask
    {
        public BlobArray<StringHash> TransformBindings;
        public BlobArray<float> TransformWeights;
        public BlobArray<BitField32> TransformPropagateWeights;

        public BlobArray<StringHash> TranslationBindings;
        public BlobArray<float> TranslationWeights;
        public BlobArray<StringHash> RotationBindings;
        public BlobArray<float> RotationWeights;
        public BlobArray<StringHash> ScaleBindings;
        public BlobArray<float> ScaleWeights;

        public BlobArray<StringHash> FloatBindings;
        public BlobArray<float> FloatWeights;
        public BlobArray<StringHash> IntBindings;
        public BlobArray<float> IntWeights;
        public BlobArray<StringHash> EntityIdBindings;
        public BlobArray<float> EntityIdWeights;

        public float DefaultTransformChannelWeight;
        public float DefaultGenericChannelWeight;
    }

    internal struct WeightMaskSamplerData
    {
        public Allocator Allocator;
        public BlobAssetReference<WeightMaskInstance> Instance;
    }
}
