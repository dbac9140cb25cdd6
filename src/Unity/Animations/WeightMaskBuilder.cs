using System;
using System.Diagnostics;
using Unity.Burst;
using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine;

#pragma warning disable 0618

namespace Unity.Animations
{
    /// <summary>
    /// Builder that creates WeightMask blob assets from per channel weights.
    /// </summary>
    [GenerateTestsForBurstCompatibility]
    [BurstCompile]
    public unsafe struct WeightMaskBuilder: IDisposable
    {
        #region Constants
        /// <summary>
        /// Starting capacity of each channel map; the maps grow as entries are added.
        /// </summary>
        const int k_DefaultCapacity = 16;
        /// <summary>
        /// 32 bits per int field of the propagate bit array.
        /// </summary>
        const int k_BitsPerField = sizeof(int) * 8;
        /// <summary>
        /// n &gt;&gt; 5 equals n / 32 because 2^5 = 32. For example, transform 37 goes to field 1,
        /// bit 5.
        /// </summary>
        const int k_BitShiftPerField = 5;
        #endregion

        #region Nested Types
        /// <summary>
        /// Per-transform entry. The weight is clamped only when the blob is built, not when it is
        /// set.
        /// </summary>
        struct TransformWeight
        {
            public float Value;
            public bool IsPropagated;
        }
        #endregion

        #region Member variables
        NativeHashMap<StringHash, TransformWeight> m_Transforms;
        NativeHashMap<StringHash, float> m_Translations;
        NativeHashMap<StringHash, float> m_Rotations;
        NativeHashMap<StringHash, float> m_Scales;

        NativeHashMap<StringHash, float> m_Floats;
        NativeHashMap<StringHash, float> m_Ints;
        NativeHashMap<StringHash, float> m_EntityIds;

        float m_DefaultTransformWeight;
        float m_DefaultGenericWeight;
        bool m_IsCreated;
        #endregion

        #region Properties
        public float DefaultTransformWeight
        {
            get => m_DefaultTransformWeight;
            // Clamped to [0, 1]; for example, 1.5 is stored as 1 and -0.2 as 0.
            set => m_DefaultTransformWeight = math.saturate(value);
        }

        public float DefaultGenericWeight
        {
            get => m_DefaultGenericWeight;
            set => m_DefaultGenericWeight = math.saturate(value);
        }

        public bool IsCreated => m_IsCreated;
        #endregion

        #region Instance API
        /// <summary>
        /// The constructor for the WeightMaskBuilder.
        /// </summary>
        /// <param name="allocator">Allocator used to create the internal containers.</param>
        /// <param name="defaultTransformWeight">The default value for the transform weight.</param>
        /// <param name="defaultGenericWeight"> The default value for the generic weight.</param>
        public WeightMaskBuilder(Allocator allocator,
            float defaultTransformWeight = 0.0f,
            float defaultGenericWeight = 1.0f)
        {
            m_Transforms = new NativeHashMap<StringHash, TransformWeight>(k_DefaultCapacity, allocator);
            m_Translations = new NativeHashMap<StringHash, float>(k_DefaultCapacity, allocator);
            m_Rotations = new NativeHashMap<StringHash, float>(k_DefaultCapacity, allocator);
            m_Scales = new NativeHashMap<StringHash, float>(k_DefaultCapacity, allocator);
            m_Floats = new NativeHashMap<StringHash, float>(k_DefaultCapacity, allocator);
            m_Ints = new NativeHashMap<StringHash, float>(k_DefaultCapacity, allocator);
            m_EntityIds = new NativeHashMap<StringHash, float>(k_DefaultCapacity, allocator);
            m_DefaultTransformWeight = math.saturate(defaultTransformWeight);
            m_DefaultGenericWeight = math.saturate(defaultGenericWeight);
            m_IsCreated = true;
        }

        /// <summary>
        /// Dispose the object.
        /// </summary>
        public void Dispose()
        {
            // Calling this again is a no-op because m_IsCreated is cleared below.
            if (!IsCreated)
                return;
                
            m_Transforms.Dispose();
            m_Translations.Dispose();
            m_Rotations.Dispose();
            m_Scales.Dispose();
            m_Floats.Dispose();
            m_Ints.Dispose();
            m_EntityIds.Dispose();

            m_IsCreated = false;
        }

        /// <summary>
        /// Removes every per-channel entry but keeps both default weights. Does nothing on a
        /// builder that was never created or is already disposed.
        /// </summary>
        public void Clear()
        {
            if (!IsCreated)
                return;

            m_Transforms.Clear();
            m_Translations.Clear();
            m_Rotations.Clear();
            m_Scales.Clear();
            m_Floats.Clear();
            m_Ints.Clear();
            m_EntityIds.Clear();
        }

        /// <summary>
        /// Add a value to the transform masks.
        /// </summary>
        /// <param name="id">The id of the transform.</param>
        /// <param name="weight">The weight value of the transform mask.</param>
        /// <param name="propagateWeight">The option to propagate the transform weight to its children.</param>
        public void SetTransformMask(StringHash id,float weight, bool propagateWeight = false)
        {
            // Assigning through the indexer replaces any earlier entry for the same id, so the
            // last call wins, including its propagate flag.
            m_Transforms[id] = new TransformWeight() { Value = weight, IsPropagated = propagateWeight};
        }

        /// <summary>
        /// Add a value to the translation masks.
        /// </summary>
        /// <param name="id">The id of the translation.</param>
        /// <param name="weight">The weight value of the translation masks.</param>
        public void SetTranslationMask(StringHash id,float weight)
        {
            // Any value is accepted here; it is clamped to [0, 1] when the mask is built.
            m_Translations[id] = weight;
        }
        
        /// <summary>
        /// Add a value to the rotation masks.
        /// </summary>
        /// <param name="id">The id of the rotation.</param>
        /// <param name="weight">The weight value of the rotation masks.</param>
        public void SetRotationMask(StringHash id,float weight)
        {
            m_Rotations[id] = weight;
        }

        /// <summary>
        /// Add a value to the scale masks.
        /// </summary>
        /// <param name="id">The id of the scale.</param>
        /// <param name="weight">The weight value of the scale masks.</param>
        public void SetScaleMask(StringHash id,float weight)
        {
            m_Scales[id] = weight;
        }

        /// <summary>
        /// Add a value to the float masks.
        /// </summary>
        /// <param name="id">The id of the float.</param>
        /// <param name="weight">The weight value of the float masks.</param>
        public void SetFloatMask(StringHash id,float weight)
        {
            m_Floats[id] = weight;
        }

        /// <summary>
        /// Add a value to the int masks.
        /// </summary>
        /// <param name="id">The id of the int.</param>
        /// <param name="weight">The weight value of the int masks.</param>
        public void SetIntMask(StringHash id, float weight)
        {
            m_Ints[id] = weight;
        }

        /// <summary>
        /// Add a value to the entity id masks.
        /// </summary>
        /// <param name="id">The id of the entity id.</param>
        /// <param name="weight">The weight value of the entity id masks.</param>
        public void SetEntityIdMask(StringHash id,float weight)
        {
            m_EntityIds[id] = weight;
        }

        /// <summary>
        /// Convert the WeightMaskBuilder object to a BlobAssetReference.
        /// </summary>
        ///<param name="allocator">The allocator to use to create the blob asset.</param>
        /// <returns>The BlobAssetReference of the WeightMask.</returns>
        public BlobAssetReference<WeightMask> ToWeightMask(Allocator allocator)
        {
            BlobAssetReference<WeightMask> weightMask = default;
            // The allocator is passed into the Burst-compiled method as an int and cast back
            // before the blob is created.
            CreateWeightMask(ref this, ref weightMask, (int)allocator);
            return weightMask;
        }
        #endregion

        #region Burst API
        /// <summary>
        /// Creates and allocate the BlobAssetReference object from the WeightMaskBuilder object.
        /// </summary>
        [BurstCompile]
        private static void CreateWeightMask(ref WeightMaskBuilder weightMaskBuilder, ref BlobAssetReference<WeightMask> result, int allocator)
        {
            // The builder uses Temp memory and is always disposed in the finally block, even if
            // construction throws. The result is created with the caller's allocator, so it
            // outlives the builder.
            var builder = new BlobBuilder(Allocator.Temp);
            try
            {
                ref WeightMask mask = ref builder.ConstructRoot<WeightMask>();
            
                // Each channel's bindings and weights come from one pass over its map, so index i
                // of a binding array matches index i of its weight array. The order follows the
                // hash map's enumeration, not the order of the Set calls.
                FillTransformData(ref builder, ref mask, weightMaskBuilder.m_Transforms.AsReadOnly());
                FillBindingAndWeightData(ref builder, ref mask.TranslationBindings, ref mask.TranslationWeights, weightMaskBuilder.m_Translations.AsReadOnly());
                FillBindingAndWeightData(ref builder, ref mask.RotationBindings, ref mask.RotationWeights, weightMaskBuilder.m_Rotations.AsReadOnly());
                FillBindingAndWeightData(ref builder, ref mask.ScaleBindings, ref mask.ScaleWeights, weightMaskBuilder.m_Scales.AsReadOnly());
                FillBindingAndWeightData(ref builder, ref mask.FloatBindings, ref mask.FloatWeights, weightMaskBuilder.m_Floats.AsReadOnly());
                FillBindingAndWeightData(ref builder, ref mask.IntBindings, ref mask.IntWeights, weightMaskBuilder.m_Ints.AsReadOnly());
                FillBindingAndWeightData(ref builder, ref mask.EntityIdBindings, ref mask.EntityIdWeights, weightMaskBuilder.m_EntityIds.AsReadOnly());

                // Defaults are clamped to [0, 1] again when written into the blob.
                mask.DefaultTransformChannelWeight = math.saturate(weightMaskBuilder.DefaultTransformWeight);
                mask.DefaultGenericChannelWeight = math.saturate(weightMaskBuilder.DefaultGenericWeight);
            
                result = builder.CreateBlobAssetReference<WeightMask>((Allocator)allocator);
            }
            finally
            {
                builder.Dispose();
            }
        }
        
        #endregion

        #region Utility Methods
        static void FillTransformData(
            ref BlobBuilder builder,
            ref WeightMask mask,
            in NativeHashMap<StringHash, TransformWeight>.ReadOnly data)
        {
            // Bindings and weights get one slot per entry. Propagate flags are packed one bit per
            // transform, with ceil(Count / 32) ints. For example, 33 transforms need 2 ints, and 0
            // transforms allocate empty arrays and skip the loop.
            var bindings = builder.Allocate(ref mask.TransformBindings, data.Count);
            var weights = builder.Allocate(ref mask.TransformWeights, data.Count);
            var propagates = builder.Allocate(ref mask.TransformPropagateWeights, (int)math.ceil(data.Count/32f)) ;

            var n = 0;
            var it = data.GetEnumerator();
            while (it.MoveNext())
            {
                var p = it.Current;
                bindings[n] = p.Key;
                // Clamped here because SetTransformMask stores the weight unclamped.
                weights[n] = math.saturate(p.Value.Value);
                // Transform n's IsPropagated flag goes in bit n % 32 of int n >> 5.
                propagates[n >> k_BitShiftPerField].SetBits(n % k_BitsPerField, p.Value.IsPropagated);
                n += 1;
            }
        }
        
        /// <summary>
        /// Writes parallel binding and weight arrays of equal length, with each weight clamped to
        /// [0, 1].
        /// </summary>
        static void FillBindingAndWeightData(
            ref BlobBuilder builder,
            ref BlobArray<StringHash> bindings,
            ref BlobArray<float> weights,
            in NativeHashMap<StringHash, float>.ReadOnly data)
        {
            var bindingsBlob = builder.Allocate(ref bindings, data.Count);
            var weightsBlob = builder.Allocate(ref weights, data.Count);

            var n = 0;
            var it = data.GetEnumerator();
            while (it.MoveNext())
            {
                var p = it.Current;
                bindingsBlob[n] = p.Key;
                weightsBlob[n] = math.saturate(p.Value);
                n += 1;
            }
        }

        /// <summary>
        /// Checks that the builder is created.
        /// </summary>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        void ValidateIsCreated()
        {
            if (!m_IsCreated)
                throw new NullReferenceException("RigBuilder is not properly created.");
        }

        #endregion

        #region Factories
        /// <summary>
        /// Create the WeightMaskBuilder from an AvatarMask.
        /// </summary>
        /// <param name="avatarMask"> The AvatarMask object to build from.</param>
        /// <param name="allocator"> The allocator to use.</param>
        [Unity.Collections.ExcludeFromBurstCompatTesting("Takes managed AvatarMask")]
        public static WeightMaskBuilder Create(AvatarMask avatarMask, Allocator allocator)
        {
            // Transform weight defaults to 1 when the AvatarMask lists no transforms and to 0
            // otherwise. The generic weight always defaults to 1.
            if (avatarMask == null)
                throw new ArgumentNullException(nameof(avatarMask));
            
            var transformCount = avatarMask.transformCount;
            var weightMaskBuilder = new WeightMaskBuilder(
                allocator,
                transformCount == 0 ? 1.0f : 0.0f,
                1.0f);

            for (var n = 0; n < transformCount; ++n)
            {
                // Paths are reduced to hashes. Entries that land on the same id are merged by
                // keeping the larger weight; for example, 0.3 followed by 0.8 keeps 0.8.
                var id = new StringHash(avatarMask.GetTransformPath(n));
                var weight = avatarMask.GetTransformWeight(n);

                if (weightMaskBuilder.m_Transforms.TryGetValue(id, out var w))
                    weight = math.max(weight, w.Value);

                // Transforms read from an AvatarMask never propagate their weight.
                weightMaskBuilder.SetTransformMask(id, weight, false);
            }

            // The caller owns the returned builder and must Dispose it.
            return weightMaskBuilder;
        }
        #endregion
    }
}
