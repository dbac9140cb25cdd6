using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;
using Unity.Profiling;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// Contains the processed result of the weight masking data and a reference to its rig definition.
    /// The data contained in this structure exactly matches the animation stream layout making it possible to directly use it to skip animation data.
    /// </summary>
    [BurstCompile]
    [GenerateTestsForBurstCompatibility]
    struct WeightMaskInstance
    {
        /// <value>
        /// All weights for the rig in one flat array.
        /// The layout is ordered as follows:
        /// | Translations | Rotations | Scales | Vector1 | Ints |
        /// | TranslationsCount  | RotationCount  | ScaleCount  | Vector1Count  | IntCount  |
        /// | --- | --- | --- | --- | --- |
        /// | 0 |TranslationsCount|TranslationsCount+RotationCount| ... | ... |
        /// </value>
        internal BlobArray<WeightData> Value;

        /// <summary>
        /// Identifies the rig id for which the weight mask instance was created.
        /// </summary>
        internal ulong RigId;

        // Same as in WeightMaskBuilder.bitset
        const int k_BitsPerField = 32;
        /// <summary>
        /// 2^5 = 32, so index &gt;&gt; 5 picks the 32-bit field and index % 32 picks the bit.
        /// Example: index 70 gives field 2, bit 6.
        /// </summary>
        const int k_BitShiftPerField = 5;

        /// <summary>
        /// The cached outcome of resolving one binding, whether it was found directly, inherited,
        /// or missed.
        /// </summary>
        struct BindingCacheEntry
        {
            public int BindingIndex;
            public bool BindingInherited;

            public BindingCacheEntry(int bindingIndex, bool bindingInherited)
            {
                BindingIndex = bindingIndex;
                BindingInherited = bindingInherited;
            }
        }

        /// <summary>
        /// Resolution order: a direct entry in the mask's bindings first, then the nearest skeleton
        /// ancestor that has an entry (marked inherited), otherwise UnknownBindingIndex. Every
        /// outcome, including misses, is cached, so a binding shared by translation, rotation and
        /// scale lists is searched only once.
        /// </summary>
        [BurstCompile]
        static void FindInheritedWeightIndex(ref BlobAssetReference<RigDefinition> rigDefinition,
            ref BlobArray<StringHash> bindings, ref NativeHashMap<StringHash, BindingCacheEntry> bindingCache,
            StringHash searchedBinding, out int bindingIndex, out bool bindingInherited)
        {
            // Check the cache first
            if (bindingCache.ContainsKey(searchedBinding))
            {
                var blobIndex = bindingCache[searchedBinding];
                bindingIndex = blobIndex.BindingIndex;
                bindingInherited = blobIndex.BindingInherited;
                return;
            }

            bindingIndex = BindingUtility.FindBindingIndex(ref bindings, searchedBinding);
            if (bindingIndex != Constants.UnknownBindingIndex)
            {
                bindingInherited = false;
                // store in cache
                bindingCache.Add(searchedBinding, new BindingCacheEntry(bindingIndex, bindingInherited));
                return;
            }

            // A binding that is neither in the mask nor a skeleton bone has no parents to inherit
            // from.
            var boneIndex = BindingUtility.FindBindingIndex(ref rigDefinition.Value.Skeleton.Ids, searchedBinding);
            if (boneIndex == Constants.UnknownBindingIndex)
            {
                // If Bone not found in the skeleton, we can not have an inherited weight
                bindingIndex = Constants.UnknownBindingIndex;
                bindingInherited = false;
                // store in cache
                bindingCache.Add(searchedBinding, new BindingCacheEntry(bindingIndex, bindingInherited));
                return;
            }

            // We have a bone, see if the parent has a weight that would then need to be inherited
            // Get the parent
            boneIndex = rigDefinition.Value.Skeleton.ParentIndexes[boneIndex];

            // now search up the stream of parent stream
            while (boneIndex != Constants.UnknownBindingIndex)
            {
                // Try and find an entry on the parent
                bindingIndex = BindingUtility.FindBindingIndex(ref bindings, rigDefinition.Value.Skeleton.Ids[boneIndex]);
                if (bindingIndex != Constants.UnknownBindingIndex)
                {
                    bindingInherited = true;
                    // store in cache
                    bindingCache.Add(searchedBinding, new BindingCacheEntry(bindingIndex, bindingInherited));
                    return; // found it
                }

                // keep going up
                boneIndex = rigDefinition.Value.Skeleton.ParentIndexes[boneIndex];
            }

            // Nothing has been found finally
            bindingIndex = Constants.UnknownBindingIndex;
            bindingInherited = false;
            // store in cache
            bindingCache.Add(searchedBinding, new BindingCacheEntry(bindingIndex, bindingInherited));
        }

        /// <summary>
        /// Unknown bindings get the default transform weight. A direct entry uses its own weight.
        /// An inherited entry uses the ancestor's weight only if that ancestor's propagate bit is
        /// set, and otherwise falls back to the default.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static float GetTransformWeightValue(int bindingIndex, bool bindingInherited,
            ref BlobAssetReference<WeightMask> weightMask)
        {
            // is bind to skeleton or inherited
            if (bindingIndex == Constants.UnknownBindingIndex)
                return weightMask.Value.DefaultTransformChannelWeight;

            // math.select returns its second argument when the condition is true.
            return math.select(weightMask.Value.DefaultTransformChannelWeight, weightMask.Value.TransformWeights[bindingIndex], // default weight
                !bindingInherited // no inheritance, always use this node's weight
                ||
                weightMask.Value.TransformPropagateWeights[bindingIndex >> k_BitShiftPerField].IsSet(
                    bindingIndex % k_BitsPerField));
        }

        private static readonly ProfilerMarker s_CreateMarker = new ProfilerMarker("WeightMaskInstance.Create");

        [BurstCompile]
        static unsafe void CreateWeightMask(ref BlobAssetReference<RigDefinition> rigDefinition,
            ref BlobAssetReference<WeightMask> weightMask, ref BlobAssetReference<WeightMaskInstance> result, int allocator)
        {
            using var builder = new BlobBuilder(Allocator.Temp);
            ref var root = ref builder.ConstructRoot<WeightMaskInstance>();
            // The rig is identified by the address of its blob data, so the id is meaningful only
            // while that blob stays loaded.
            root.RigId = (ulong)rigDefinition.GetUnsafePtr();

            // create the layout
            ref var set = ref rigDefinition.Value.Bindings;
            // The array is sized to StreamMaskSize so that its indices line up with the animation
            // stream layout.
            var weights = builder.Allocate(ref root.Value, set.StreamMaskSize);
            var mask = AnimationStreamMask.Create(rigDefinition, (WeightData*)weights.GetUnsafePtr(), weights.Length);

            // clear whole stream by default
            mask.Clear();

            // Capacity starts at the bone count; the map grows if more distinct bindings turn up.
            var weightBindingCache = new NativeHashMap<StringHash, BindingCacheEntry>(rigDefinition.Value.Skeleton.BoneCount
                , Allocator.Temp);

            // Now go and copy some of the weight options
            // Translations. we resolve the weights in this order :
            // 1 - find a direct node weight on the specific translation
            //  a bit that is set to skip ancestor means this node overrides its weights to prevent traversing up the skeleton,
            //  other wise we traverse up the pose tree to resolve to closes weight
            // 2 - If not found, check default transform weight
            // Note that this means the ONLY way to include translation is to traverse up the Skeleton. This prevents both O(n) serach and hits
            // large memory footprints to represent masks

            for (var i = 0; i < set.TranslationBindings.Length; i++)
            {
                // All three transform loops share one cache, because the same bone hash can appear
                // in several channel lists.
                FindInheritedWeightIndex(ref rigDefinition, ref weightMask.Value.TransformBindings, ref weightBindingCache,
                    set.TranslationBindings[i], out var bindingIndex, out var bindingInherited);
                mask.SetTranslationWeight(i,
                    GetTransformWeightValue(bindingIndex, bindingInherited, ref weightMask));
            }

            // Rotations
            for (var i = 0; i < set.RotationBindings.Length; i++)
            {
                FindInheritedWeightIndex(ref rigDefinition, ref weightMask.Value.TransformBindings, ref weightBindingCache,
                    set.RotationBindings[i], out var bindingIndex, out var bindingInherited);
                mask.SetRotationWeight(i,
                    GetTransformWeightValue(bindingIndex, bindingInherited, ref weightMask));
            }

            // Scales
            for (var i = 0; i < set.ScaleBindings.Length; i++)
            {
                FindInheritedWeightIndex(ref rigDefinition, ref weightMask.Value.TransformBindings, ref weightBindingCache,
                    set.ScaleBindings[i], out var bindingIndex, out var bindingInherited);
                mask.SetScaleWeight(i,
                    GetTransformWeightValue(bindingIndex, bindingInherited, ref weightMask));
            }

            // copy all adaptors
            for (int i = 0, c = weightMask.Value.TranslationBindings.Length; i < c; i++)
            {
                // Each entry costs a search through the rig's binding list.
                var index = BindingUtility.FindBindingIndex(ref set.TranslationBindings, weightMask.Value.TranslationBindings[i]);
                // Could not be found, we found that binding but on a soft bone, which we don't track. So ignore it
                if (index != Constants.UnknownBindingIndex)
                {
                    mask.SetTranslationWeight(index, weightMask.Value.TranslationWeights[i]);
                }
            }

            for (int i = 0, c = weightMask.Value.RotationBindings.Length; i < c; i++)
            {
                var index = BindingUtility.FindBindingIndex(ref set.RotationBindings, weightMask.Value.RotationBindings[i]);
                if (index != Constants.UnknownBindingIndex)
                    mask.SetRotationWeight(index, weightMask.Value.RotationWeights[i]);
            }

            for (int i = 0, c = weightMask.Value.ScaleBindings.Length; i < c; i++)
            {
                var index = BindingUtility.FindBindingIndex(ref set.ScaleBindings, weightMask.Value.ScaleBindings[i]);
                if (index != Constants.UnknownBindingIndex)
                    mask.SetScaleWeight(index, weightMask.Value.ScaleWeights[i]);
            }

            // Generics
            for (var i = 0; i < set.FloatBindings.Length; i++)
            {
                var index = BindingUtility.FindBindingIndex(ref weightMask.Value.FloatBindings, set.FloatBindings[i]);
                mask.SetFloatWeight(i,
                    index != Constants.UnknownBindingIndex
                        ? weightMask.Value.FloatWeights[index] // Found
                        : weightMask.Value.DefaultGenericChannelWeight); // Not found, set to default
            }

            for (var i = 0; i < set.IntBindings.Length; i++)
            {
                var index = BindingUtility.FindBindingIndex(ref weightMask.Value.IntBindings, set.IntBindings[i]);
                mask.SetIntWeight(i,
                    index != Constants.UnknownBindingIndex
                        ? weightMask.Value.IntWeights[index] // Found
                        : weightMask.Value.DefaultGenericChannelWeight); // Not found, set to default
            }

            for (var i = 0; i < set.EntityIdBindings.Length; i++)
            {
                var index = BindingUtility.FindBindingIndex(ref weightMask.Value.EntityIdBindings,
                    set.EntityIdBindings[i]);
                mask.SetEntityIdWeight(i,
                    index != Constants.UnknownBindingIndex
                        ? weightMask.Value.EntityIdWeights[index] // Found
                        : weightMask.Value.DefaultGenericChannelWeight); // Not found, set to default
            }

            // Only the result uses the caller's allocator. The builder and cache are temporary,
            // and the cache is disposed right after.
            result = builder.CreateBlobAssetReference<WeightMaskInstance>((Allocator)allocator);

            weightBindingCache.Dispose();
        }

        [GenerateTestsForBurstCompatibility]
        internal static BlobAssetReference<WeightMaskInstance> Create(BlobAssetReference<RigDefinition> rig,
            BlobAssetReference<WeightMask> weightMask, Allocator allocator)
        {
            // If either input is default, the result is default, so callers must check IsCreated
            // before use.
            if (weightMask == default || rig == default)
                return default;

            using (s_CreateMarker.Auto())
            {
                var result = default(BlobAssetReference<WeightMaskInstance>);
                CreateWeightMask(ref rig, ref weightMask, ref result, (int)allocator);
                return result;
            }
        }
    }
}
