/*
 * Turns an AnimationClip into a read-only blob that maps each of its curves onto matching bindings
 * of one rig, and adds the data needed to extract root motion. Create checks its inputs and calls
 * Build. Build walks the clip's generic bindings, sorts matches into per-kind lists while tracking
 * each binding's curve position, and packs those lists into one array addressed by the offsets in
 * BindingInfo. It then chooses a root motion source, gathers the curve indices that source reads,
 * and creates the blob. The root motion sampling data is computed against that finished blob and
 * written back into it, so the blob must exist before that step.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Burst;
using Unity.Entities;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;
using Unity.Profiling;
using UnityEngine;
using UnityEngine.Animations;

namespace Unity.Animations
{
    [BurstCompile]
    [GenerateTestsForBurstCompatibility]
    unsafe internal partial struct ClipInstance
    {
        /// <summary>
        /// Number of bindings in one chunk. SortBindingsByChunk and AreNextBindingsConsecutive
        /// group runs of exactly this many consecutive clip indices.
        /// </summary>
        internal const int k_BindingsInChunk = 4;

        /// <summary>
        /// One packed array holding every matched binding, in this kind order: translations,
        /// scales, floats, ints, entity ids, rotations, Euler rotations. The offsets in
        /// m_BindingInfo mark where each kind starts.
        /// </summary>
        internal BlobArray<MappedBinding> m_BindingMap;
        /// <summary>
        /// Start offsets into m_BindingMap for each binding kind, plus per-kind chunk counts.
        /// </summary>
        internal BindingInfo m_BindingInfo;
        /// <summary>
        /// Entity ids of the clip's object-reference curves. ResolvePPtrEntityId reads from this
        /// array.
        /// </summary>
        internal BlobArray<EntityId> m_PPtrEntityIds;
        // Rotation orders for each curve that needs it
        internal BlobArray<math.RotationOrder> m_EulerRotationOrders;

        /// <summary>
        /// Backing store for the RootMotionSamplingData property. Build assigns it only after the
        /// blob has been created.
        /// </summary>
        private Core.ClipRootMotionSamplingData bb;
        /// <summary>
        /// Chain of root motion nodes. For a Bone source these are the bone nodes, from the root
        /// motion bone up through its ancestors. Otherwise they come from
        /// CreateRootMotionMuscleNodes.
        /// </summary>
        internal BlobArray<RootMotionNode> m_RootMotionNodes;
        /// <summary>
        /// Sorted clip curve indices with no duplicates, covering every curve the root motion nodes
        /// read.
        /// </summary>
        internal BlobArray<int> m_RootMotionCurveIndices;

        /// <summary>
        /// Address of the rig definition blob this instance was built against, stored as a number.
        /// </summary>
        internal ulong RigId;

        /// <summary>
        /// Binding typeID that marks transform curves. Only bindings of this type may use the small
        /// property hashes 1 to 4.
        /// </summary>
        private const int k_TransformTypeID = 4;

        /// <summary>
        /// Start of the muscle curve group checked first when choosing a Motion root motion source.
        /// </summary>
        internal const int k_MotionCurvesBegin = 0;
        /// <summary>
        /// Start of the muscle curve group checked for a Root root motion source.
        /// </summary>
        internal const int k_RootCurvesBegin = 7;
        private const int k_MuscleTransformCurveCount = 7;

        /// <summary>
        /// Bounds-checked lookup in m_PPtrEntityIds that returns EntityId.None instead of throwing
        /// when the index is out of range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal EntityId ResolvePPtrEntityId(int index)
        {
            // The unsigned cast also catches negative indices: -1 becomes 4294967295, which is
            // never below the length, so it returns EntityId.None.
            if ((uint)index >= (uint)m_PPtrEntityIds.Length)
                return EntityId.None;
            return m_PPtrEntityIds[index];
        }

        /// <summary>
        /// Exposes the blob-stored root motion sampling data. Build assigns it once the blob
        /// exists.
        /// </summary>
        internal Core.ClipRootMotionSamplingData RootMotionSamplingData
        {
            readonly get => bb;

            set => bb = value;
        }

        /// <summary>
        /// Gets the clip and rig indices arranged as a Structure of Arrays (SOA).
        /// </summary>
        public NativeArray<MappedBinding>.ReadOnly TranslationBindingMap
        {
            // Wraps the first ScaleOffset entries of m_BindingMap as a view with Allocator.None,
            // so nothing is copied and the view is only valid while the blob is alive. Each kind's
            // length is the next offset minus its own.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>(m_BindingMap.GetUnsafePtr(),
                    m_BindingInfo.ScaleOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public NativeArray<MappedBinding>.ReadOnly ScaleBindingMap
        {
            // Covers [ScaleOffset, FloatOffset). For example, 3 translations and 2 scales give
            // ScaleOffset 3 and FloatOffset 5, so this view has 2 entries starting at index 3.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr()
                    + m_BindingInfo.ScaleOffset, m_BindingInfo.FloatOffset-m_BindingInfo.ScaleOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public NativeArray<MappedBinding>.ReadOnly FloatBindingMap
        {
            // Covers [FloatOffset, IntOffset) of the packed map.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr()
                    + m_BindingInfo.FloatOffset, m_BindingInfo.IntOffset-m_BindingInfo.FloatOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public NativeArray<MappedBinding>.ReadOnly IntBindingMap
        {
            // Covers [IntOffset, EntityIdOffset) of the packed map.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr()
                    + m_BindingInfo.IntOffset, m_BindingInfo.EntityIdOffset-m_BindingInfo.IntOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public NativeArray<MappedBinding>.ReadOnly EntityIdBindingMap
        {
            // Covers [EntityIdOffset, RotationOffset) of the packed map.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr()
                    + m_BindingInfo.EntityIdOffset, m_BindingInfo.RotationOffset-m_BindingInfo.EntityIdOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public NativeArray<MappedBinding>.ReadOnly RotationBindingMap
        {
            // Quaternion rotations, covering [RotationOffset, EulerRotationOffset).
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr()
                    + m_BindingInfo.RotationOffset, m_BindingInfo.EulerRotationOffset-m_BindingInfo.RotationOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        internal NativeArray<MappedBinding>.ReadOnly EulerBindingMap
        {
            // Euler rotations are the last kind, so this view runs to the end of m_BindingMap.
            // Entry i pairs with m_EulerRotationOrders[i].
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper
                .ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr()
                    + m_BindingInfo.EulerRotationOffset, m_BindingMap.Length-m_BindingInfo.EulerRotationOffset, Allocator.None, true).AsReadOnly();
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly struct MappedBinding
        {
            /// <summary>
            /// Curve position in the clip. In Build this is the running curve counter, so a vector
            /// binding's components sit at ClipIndex, ClipIndex+1 and so on. In
            /// AppendMatchingBindings it is the position in the clip's binding array.
            /// </summary>
            public readonly int ClipIndex;
            /// <summary>
            /// Index into the rig's binding array for the same kind.
            /// </summary>
            public readonly int RigIndex;

            internal MappedBinding(int clip, int rig)
            {
                ClipIndex = clip;
                RigIndex = rig;
            }
        }

        internal struct BindingInfo
        {
            /// <summary>
            /// Cumulative start positions in m_BindingMap. Translations always start at 0, so there
            /// is no offset field for them.
            /// </summary>
            public int ScaleOffset, FloatOffset, IntOffset, EntityIdOffset, RotationOffset, EulerRotationOffset;
            /// <summary>
            /// Number of complete k_BindingsInChunk groups per kind. Build does not assign these,
            /// so on Build's output they keep their default values.
            /// </summary>
            public ushort TranslationChunkCount, ScaleChunkCount, FloatChunkCount,
                IntChunkCount, EntityIdChunkCount, RotationChunkCount;
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly ushort TranslationBindingChunkCount
        {
            // Returns the stored translation chunk count from m_BindingInfo.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_BindingInfo.TranslationChunkCount;
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly ushort ScaleBindingChunkCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_BindingInfo.ScaleChunkCount;
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly ushort FloatBindingChunkCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_BindingInfo.FloatChunkCount;
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly ushort IntBindingChunkCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_BindingInfo.IntChunkCount;
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly ushort EntityIdBindingChunkCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_BindingInfo.EntityIdChunkCount;
        }

        /// <inheritdoc cref="TranslationBindingMap" />
        public readonly ushort RotationBindingChunkCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_BindingInfo.RotationChunkCount;
        }

        /// <summary>
        /// Hashes the clip's generic binding into a StringHash and looks it up in the given rig
        /// binding array. Returns -1 when there is no match, as the callers expect.
        /// </summary>
        static int FindPropertyBindingIndex(ref BlobArray<StringHash> rigBindings, GenericBinding clipBinding)
        {
            return BindingUtility.FindBindingIndex(ref rigBindings, (StringHash)clipBinding);
        }

        /// <summary>
        /// Copies every generic binding of the clip into a new array that the caller must dispose.
        /// </summary>
        static NativeArray<GenericBinding> GetGenericBindings(AnimationClip clip, Allocator allocator)
        {
            NativeArray<GenericBinding> genericBindings = new NativeArray<GenericBinding>(
                clip.GetGenericBindingCount(), allocator, NativeArrayOptions.ClearMemory);
            for (int i = 0; i < genericBindings.Length; ++i)
            {
                genericBindings[i] = clip.GetGenericBinding(i);
            }

            return genericBindings;
        }

        /// <summary>
        /// Fills result with a new ClipInstance blob for sourceClip on rigDefinition. allocator is
        /// an Allocator passed as an int and cast back when the blob is created. Every temporary
        /// list and array is Temp-allocated and disposed before return.
        /// </summary>
        static void Build(ref BlobAssetReference<RigDefinition> rigDefinition, AnimationClip sourceClip, ref BlobAssetReference<ClipInstance> result, int allocator)
        {
            // The builder is disposed at the end of the scope, after CreateBlobAssetReference has
            // copied its contents into the final blob.
            using var builder = new BlobBuilder(Allocator.Temp);
            ref var root = ref builder.ConstructRoot<ClipInstance>();
            ref var rigBindings = ref rigDefinition.Value.Bindings;
            ref var bindingInfo = ref root.m_BindingInfo;

            NativeArray<GenericBinding> genericBindings = GetGenericBindings(sourceClip, Allocator.Temp);
            NativeArray<EntityId> ppPtrInstanceIDs = sourceClip.GetPPtrCurveMappingEntityIds(Allocator.Temp);

            // It's valid for more than one clip binding to map to a single rig node.
            // Therefore we reserve an entire vector for each binding before culling invalid ones.
            root.RigId = (ulong)rigDefinition.GetUnsafePtr();
            // Each kind gets its own list so the kinds can be written as contiguous ranges later.
            // The lists are presized to the rig's binding count.
            NativeList<MappedBinding> translations = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<MappedBinding> rotations = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<MappedBinding> scales = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<MappedBinding> ints = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<MappedBinding> floats = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<MappedBinding> entityIds = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<MappedBinding> eulerRotations = new NativeList<MappedBinding>(rigBindings.BindingCount, Allocator.Temp);
            NativeList<math.RotationOrder> eulerRotationOrders = new NativeList<math.RotationOrder>(rigBindings.BindingCount, Allocator.Temp);

            // Built before the loop so each matched transform curve can be recorded on the bone
            // node it drives. nodePositions maps a bone index to its node position, or -1.
            var boneNodes = CreateRootMotionBoneNodes(rigDefinition, out var nodePositions, out var invBindRotation);
            // Running clip curve counter. It advances by the binding's component count whether or
            // not the rig matches, so later bindings keep their true curve positions. Example: a
            // translation at 0 takes 0 to 2, a quaternion then starts at 3 and takes 3 to 6, and
            // the next binding starts at 7.
            var chunkIndex = 0;

            for (int k = 0; k < genericBindings.Length; k++)
            {
                GenericBinding binding = genericBindings[k];

                uint hashPropertyName = binding.propertyNameHash;
                // Any non-transform binding with a hash of 4 or less is sent to the default
                // branch, where it is classified by its isObjectReference and isDiscrete flags.
                if (hashPropertyName <= 4 && binding.typeID != k_TransformTypeID)
                {
                    // GenericBindings argument names have increasing hashes for
                    // translation (1), rotation (2), scale (3). There is no guarantee that these hashes
                    // won't be used by other properties, so we restrict the checks to transform types only.
                    hashPropertyName = 0;
                }

                int index;
                MappedBinding mapping;
                switch (hashPropertyName)
                {
                    // Translation:
                    case 1:
                    {
                        // Transform bindings are matched by the transform path hash, not the
                        // property.
                        index = BindingUtility.FindBindingIndex(ref rigBindings.TranslationBindings, (StringHash)binding.transformPathHash);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            translations.Add(mapping);
                            SetRootMotionBoneTranslationCurves(boneNodes, nodePositions, index, chunkIndex);
                        }
                        // Three curves (x, y, z) are consumed even when the rig has no matching
                        // translation binding.
                        chunkIndex += 3;
                    }
                        break;

                    // Rotation:
                    case 2:
                    {
                        // Is there a corresponding rig binding for this transform?
                        index = BindingUtility.FindBindingIndex(ref rigBindings.RotationBindings, (StringHash)binding.transformPathHash);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            rotations.Add(mapping);
                            // -1 marks a quaternion source for the rotation curve helper.
                            SetRootMotionBoneRotationCurves(boneNodes, nodePositions, index, chunkIndex, -1);
                        }
                        // A quaternion takes four curves.
                        chunkIndex += 4;
                    }
                        break;

                    // Euler Rotation:
                    case 4:
                    {
                        // Is there a corresponding rig binding for this transform?
                        index = BindingUtility.FindBindingIndex(ref rigBindings.RotationBindings, (StringHash)binding.transformPathHash);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            eulerRotations.Add(mapping);

                            // customTypeID carries the clip's Euler order code, converted here to
                            // the math library's order. The order is recorded in step with
                            // eulerRotations.
                            var rotationOrder = ToRotationOrder(binding.customTypeID);
                            eulerRotationOrders.Add(rotationOrder);
                            SetRootMotionBoneRotationCurves(boneNodes, nodePositions, index, chunkIndex, (byte)rotationOrder);
                        }
                        // Euler rotations take three curves, unlike quaternions.
                        chunkIndex += 3;
                    }
                        break;

                    // Scale:
                    case 3:
                    {
                        index = BindingUtility.FindBindingIndex(ref rigBindings.ScaleBindings, (StringHash)binding.transformPathHash);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            scales.Add(mapping);
                            SetRootMotionBoneScaleCurves(boneNodes, nodePositions, index, chunkIndex);
                        }
                        chunkIndex += 3;
                    }
                    break;

                    // Single-precision floats:
                    case 5:
                    {
                        index = FindPropertyBindingIndex(ref rigBindings.FloatBindings, binding);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            floats.Add(mapping);
                        }
                        // Scalar kinds (float, int, entity id) take one curve each.
                        chunkIndex++;
                    }
                        break;

                    // 32-bit integers:
                    case 11:
                    {
                        index = FindPropertyBindingIndex(ref rigBindings.IntBindings, binding);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            ints.Add(mapping);
                        }
                        chunkIndex++;
                    }
                        break;

                    // Object references - aka EntityIds:
                    case 9:
                    {
                        index = FindPropertyBindingIndex(ref rigBindings.EntityIdBindings, binding);
                        if (index != -1)
                        {
                            mapping = new MappedBinding(chunkIndex, index);
                            entityIds.Add(mapping);
                        }
                        ++chunkIndex;
                    }
                        break;

                    // Unexposed properties:
                    default:
                    {
                        // Object references are checked before discrete values, so a binding with
                        // both flags maps to an entity id.
                        if (binding.isObjectReference)
                        {
                            index = FindPropertyBindingIndex(ref rigBindings.EntityIdBindings, binding);
                            if (index != -1)
                            {
                                mapping = new MappedBinding(chunkIndex, index);
                                entityIds.Add(mapping);
                            }
                            ++chunkIndex;
                        }
                        else if (binding.isDiscrete)
                        {
                            index = FindPropertyBindingIndex(ref rigBindings.IntBindings, binding);
                            if (index != -1)
                            {
                                mapping = new MappedBinding(chunkIndex, index);
                                ints.Add(mapping);
                            }
                            ++chunkIndex;
                        }
                        else
                        {
                            index = FindPropertyBindingIndex(ref rigBindings.FloatBindings, binding);
                            if (index != -1)
                            {
                                mapping = new MappedBinding(chunkIndex, index);
                                floats.Add(mapping);
                            }
                            ++chunkIndex;
                        }
                    }
                        break;
                }
            }

            // Offsets are running sums in the packed kind order. Example: 2 translations, 1 scale,
            // 3 floats, 0 ints, 1 entity id and 2 rotations give 2, 3, 6, 6, 7 and 9.
            bindingInfo.ScaleOffset = translations.Length;
            bindingInfo.FloatOffset = bindingInfo.ScaleOffset + scales.Length;
            bindingInfo.IntOffset = bindingInfo.FloatOffset + floats.Length;
            bindingInfo.EntityIdOffset = bindingInfo.IntOffset + ints.Length;
            bindingInfo.RotationOffset = bindingInfo.EntityIdOffset + entityIds.Length;
            bindingInfo.EulerRotationOffset = bindingInfo.RotationOffset + rotations.Length;

            // Every matched binding lands in exactly one list, so this sum is the size of the
            // packed map.
            int bindingCount = translations.Length + rotations.Length + scales.Length + floats.Length + ints.Length +
                               entityIds.Length + eulerRotations.Length;

            genericBindings.Dispose();

            // Each list is copied to its own offset. The copy order does not matter because the
            // ranges do not overlap, and translations go to offset 0.
            var bindingMapDestination = builder.Allocate(ref root.m_BindingMap, bindingCount);
            UnsafeUtility.MemCpy(bindingMapDestination.GetUnsafePtr(), translations.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * translations.Length);
            UnsafeUtility.MemCpy((MappedBinding*)bindingMapDestination.GetUnsafePtr() + bindingInfo.RotationOffset, rotations.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * rotations.Length);

            UnsafeUtility.MemCpy((MappedBinding*)bindingMapDestination.GetUnsafePtr() + bindingInfo.ScaleOffset, scales.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * scales.Length);
            UnsafeUtility.MemCpy((MappedBinding*)bindingMapDestination.GetUnsafePtr() + bindingInfo.IntOffset, ints.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * ints.Length);

            UnsafeUtility.MemCpy((MappedBinding*)bindingMapDestination.GetUnsafePtr() + bindingInfo.FloatOffset, floats.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * floats.Length);
            UnsafeUtility.MemCpy((MappedBinding*)bindingMapDestination.GetUnsafePtr() + bindingInfo.EntityIdOffset, entityIds.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * entityIds.Length);
            UnsafeUtility.MemCpy((MappedBinding*)bindingMapDestination.GetUnsafePtr() + bindingInfo.EulerRotationOffset, eulerRotations.GetUnsafePtr(), UnsafeUtility.SizeOf<MappedBinding>() * eulerRotations.Length);

            // Euler orders are stored separately but in the same order as the Euler range of the
            // map.
            var eulerRotationOrderDestination = builder.Allocate(ref root.m_EulerRotationOrders, eulerRotationOrders.Length);
            UnsafeUtility.MemCpy(eulerRotationOrderDestination.GetUnsafePtr(), eulerRotationOrders.GetUnsafePtr(), UnsafeUtility.SizeOf<math.RotationOrder>() * eulerRotationOrders.Length);

            translations.Dispose();
            rotations.Dispose();
            scales.Dispose();
            ints.Dispose();
            floats.Dispose();
            entityIds.Dispose();
            eulerRotations.Dispose();
            eulerRotationOrders.Dispose();

            // The PPtr entity ids are copied as-is. The copy is skipped for an empty array,
            // leaving a zero-length blob array.
            BlobBuilderArray<EntityId> pptrhDestination = builder.Allocate(ref root.m_PPtrEntityIds, ppPtrInstanceIDs.Length);
            if (ppPtrInstanceIDs.Length > 0)
            {
                UnsafeUtility.MemCpy(pptrhDestination.GetUnsafePtr(), NativeArrayUnsafeUtility.GetUnsafeReadOnlyPtr(ppPtrInstanceIDs),
                    UnsafeUtility.SizeOf<EntityId>() * ppPtrInstanceIDs.Length);
            }

            ppPtrInstanceIDs.Dispose();

            using BlobObjectReference<Clip> clipReference = sourceClip.ToClipReference();

            // Wraps the clip's converted data without copying. The clip reference is released at
            // the end of Build's scope, after its last use.
            BlobAssetReference<Clip> muscleClip = clipReference.AsBlobAssetReference();
            // Must run after the binding loop, because the Bone source depends on whether bone
            // nodes received translation or rotation curves.
            var rootMotionSource = SelectRootMotionSource(muscleClip, boneNodes);

            // rootNodes is the bone node list itself for a Bone source, which is why only the
            // muscle node list is disposed below. boneNodes stays alive until the end of Build.
            var rootNodes = rootMotionSource == RootMotionSource.Bone ? boneNodes : CreateRootMotionMuscleNodes(muscleClip, rootMotionSource);
            nodePositions.Dispose();

            var rootNodeDestination = builder.Allocate(ref root.m_RootMotionNodes, rootNodes.Length);

            {
                // Collects the distinct non-negative curve indices of all root nodes. Translation
                // and scale have only three components, so -1 stands in for the fourth.
                using var curveIndices = new NativeList<int>(Allocator.Temp);
                for (int i = 0; i < rootNodes.Length; i++)
                {
                    var node = rootNodes[i];
                    rootNodeDestination[i] = node;
                    // Example: a node with translation curves 0,1,2, quaternion curves 3 to 6 and
                    // no scale contributes indices 0 to 6 once each.
                    for (int component = 0; component < 4; ++component)
                    {
                        AddCurveIndex(curveIndices, component < 3 ? node.TranslationCurves[component] : -1);
                        AddCurveIndex(curveIndices, node.RotationCurves[component]);
                        AddCurveIndex(curveIndices, component < 3 ? node.ScaleCurves[component] : -1);
                    }
                }

                if (rootMotionSource != RootMotionSource.Bone)
                    rootNodes.Dispose();

                // Sorted so the stored index list is ascending regardless of node and component
                // order.
                curveIndices.Sort();
                var curveIndexDestination = builder.Allocate(ref root.m_RootMotionCurveIndices, curveIndices.Length);
                for (int i = 0; i < curveIndices.Length; ++i)
                    curveIndexDestination[i] = curveIndices[i];
            }

            // The blob has to exist first, because the root motion computation reads this
            // ClipInstance through result.Value.
            result = builder.CreateBlobAssetReference<ClipInstance>((Allocator)allocator);

            // Starts from the chosen source and the inverse bind rotation of the bone chain. For a
            // None source only this default data is stored.
            var samplingData = Core.CreateRootMotionSamplingData(rootMotionSource, invBindRotation);

            if (rootMotionSource != RootMotionSource.None)
            {
                ComputeRootMotionSamplingDataBursted(
                    ref muscleClip.Value, ref result.Value, ref samplingData);

                // Bone extraction is enabled only when a bone node has translation or rotation
                // curves. Loop poses are then built only if the clip also has loop blending on.
                samplingData.ExtractsBone = AnimatesTranslationOrRotation(boneNodes) ? (byte)1 : (byte)0;
                if (samplingData.ExtractsBone != 0 && muscleClip.Value.m_LoopBlend != 0)
                {
                    ComputeLoopPoseBones(rigDefinition, ref muscleClip.Value, boneNodes, ref samplingData);
                }
            }

            boneNodes.Dispose();

            // Written into the finished blob last, after every field of samplingData has been
            // computed.
            result.Value.RootMotionSamplingData = samplingData;
        }

        /// <summary>
        /// Builds one node per bone from the rig's root motion bone up through its parents, each
        /// carrying the bone's default local transform. It also returns the inverse of the chain's
        /// accumulated bind rotation. With no valid root motion bone it returns an empty list, an
        /// identity inverse rotation and all-negative positions.
        /// </summary>
        static NativeList<RootMotionNode> CreateRootMotionBoneNodes(
            BlobAssetReference<RigDefinition> rigDefinition,
            out NativeArray<int> nodePositions,
            out quaternion invBindRotation)
        {
            ref var skeleton = ref rigDefinition.Value.Skeleton;
            var nodes = new NativeList<RootMotionNode>(Allocator.Temp);
            // Allocated for every bone, so rig indices can be looked up directly. -1 means the
            // bone is not in the chain.
            nodePositions = new NativeArray<int>(skeleton.BoneCount, Allocator.Temp, NativeArrayOptions.ClearMemory);
            for (int i = 0; i < nodePositions.Length; i++)
                nodePositions[i] = -1;

            invBindRotation = quaternion.identity;
            int rootMotionBone = rigDefinition.Value.RootMotionBoneIndex;
            if (rootMotionBone < 0 || rootMotionBone >= skeleton.BoneCount)
                return nodes;

            var defaultStream = AnimationStream.FromDefaultValues(rigDefinition);
            var boneIndex = rootMotionBone;
            // Follows ParentIndexes until -1, so node 0 is the root motion bone and each later
            // node is the previous node's parent.
            while (boneIndex != -1)
            {
                // When the root motion bone index is 0, identity is used as the default transform
                // instead of the rig default.
                var defaultTRS = rootMotionBone == 0 ? TRS.identity : defaultStream.GetLocalToParentTRS(boneIndex);
                nodePositions[boneIndex] = nodes.Length;
                var node = RootMotionNode.Create(defaultTRS.t, defaultTRS.r, defaultTRS.s);
                nodes.Add(node);

                boneIndex = skeleton.ParentIndexes[boneIndex];
            }

            var invBindBranchRotation = quaternion.identity;
            // Folds the bind rotations of nodes 0 through Length-2, scaled by each parent's
            // default scale. The last node in the chain is left out. Example: with three nodes the
            // result is r1 combined with r0 under s1, and node 2 does not contribute. A single
            // node leaves identity.
            if (nodes.Length > 1)
            {
                invBindBranchRotation = nodes[0].DefaultRotation;
                for (int i = 1; i < nodes.Length - 1; i++)
                    invBindBranchRotation = math.mul(nodes[i].DefaultRotation, MathUtility.scaleMulQuat(nodes[i].DefaultScale, invBindBranchRotation));
            }

            // The inverse of a normalized quaternion is its conjugate.
            invBindRotation = math.conjugate(math.normalize(invBindBranchRotation));
            return nodes;
        }

        /// <summary>
        /// Appends a curve index only if it is valid (0 or more) and not already present. Contains
        /// is a linear scan, which is enough for the few curves per node.
        /// </summary>
        static void AddCurveIndex(NativeList<int> curveIndices, int curveIndex)
        {
            if (curveIndex >= 0 && !curveIndices.Contains(curveIndex))
                curveIndices.Add(curveIndex);
        }

        /// <summary>
        /// Records three consecutive curve indices as a node's translation curves. The rig binding
        /// index is used directly as a bone index into nodePositions. Bones outside the chain, or
        /// indices beyond the bone count, are ignored.
        /// </summary>
        static void SetRootMotionBoneTranslationCurves(
            NativeList<RootMotionNode> nodes,
            NativeArray<int> nodePositions,
            int rigBinding,
            int curveIndex)
        {
            if (rigBinding < nodePositions.Length && nodePositions[rigBinding] >= 0)
                nodes.ElementAt(nodePositions[rigBinding]).TranslationCurves = new int3(
                    curveIndex, curveIndex + 1, curveIndex + 2);
        }

        static void SetRootMotionBoneScaleCurves(
            NativeList<RootMotionNode> nodes,
            NativeArray<int> nodePositions,
            int rigBinding,
            int curveIndex)
        {
            if (rigBinding < nodePositions.Length && nodePositions[rigBinding] >= 0)
                nodes.ElementAt(nodePositions[rigBinding]).ScaleCurves = new int3(
                    curveIndex, curveIndex + 1, curveIndex + 2);
        }

        /// <summary>
        /// Records a node's rotation curves. A negative eulerOrder means a quaternion using four
        /// curves. A non-negative eulerOrder means Euler angles using three, with the w slot set to
        /// -1. Quaternion curves win: Euler curves never replace them, but quaternion curves
        /// replace earlier Euler ones.
        /// </summary>
        static void SetRootMotionBoneRotationCurves(
            NativeList<RootMotionNode> nodes,
            NativeArray<int> nodePositions,
            int rigBinding,
            int curveIndex,
            int eulerOrder)
        {
            if (rigBinding >= nodePositions.Length || nodePositions[rigBinding] < 0)
                return;

            ref var node = ref nodes.ElementAt(nodePositions[rigBinding]);
            // A node has quaternion curves when it has a first rotation curve and no Euler order.
            bool representsQuaternion = node.RotationCurves.x >= 0 && node.RotationEulerOrder < 0;
            if (eulerOrder >= 0 && representsQuaternion)
                return;

            node.RotationCurves = new int4(
                curveIndex,
                curveIndex + 1,
                curveIndex + 2,
                eulerOrder >= 0 ? -1 : curveIndex + 3);
            node.RotationEulerOrder = eulerOrder;
        }

        /// <summary>
        /// Returns true as soon as any node in the chain has translation or rotation curves. Scale
        /// curves alone do not count.
        /// </summary>
        static bool AnimatesTranslationOrRotation(NativeList<RootMotionNode> boneNodes)
        {
            for (int i = 0; i < boneNodes.Length; i++)
            {
                if (boneNodes[i].HasTranslationOrRotationCurves)
                    return true;
            }

            return false;
        }

        // Builds per-node bone transforms from an isolated loop's start and stop poses. Nodes which
        // lack a curve in a channel retain their default value.
        static void ComputeLoopPoseBones(
            BlobAssetReference<RigDefinition> rigDefinition,
            ref Clip clip,
            NativeList<RootMotionNode> boneNodes,
            ref Core.ClipRootMotionSamplingData samplingData)
        {
            // With no value deltas the loop bones keep whatever samplingData already held.
            var deltas = (ValueDelta*)clip.m_ValueArrayDelta.Get();
            if (deltas == null)
                return;

            var animationStream = AnimationStream.Create(rigDefinition, Allocator.Temp);
            try
            {
                samplingData.LoopStartBone = ExtractBoneFromClipValues(
                    ref animationStream, deltas, boneNodes, samplingData.StartX, true);
                // Resetting between the two passes keeps start-pose values from leaking into the
                // stop pose for channels that have no curve.
                animationStream.ResetToDefaultValues();
                samplingData.LoopStopBone = ExtractBoneFromClipValues(
                    ref animationStream, deltas, boneNodes, samplingData.StopX, false);
            }
            finally
            {
                animationStream.Dispose();
            }
        }

        /// <summary>
        /// Poses the bone chain from the clip's start or stop values on top of the stream's current
        /// values, extracts root motion using rootX, and returns the root motion bone's resulting
        /// local transform.
        /// </summary>
        static TRS ExtractBoneFromClipValues(
            ref AnimationStream stream,
            ValueDelta* deltas,
            NativeList<RootMotionNode> boneNodes,
            RigidTransform rootX,
            bool start)
        {
            ref var skeleton = ref stream.Rig.Skeleton;
            int rootMotionBone = stream.Rig.RootMotionBoneIndex;
            int boneIndex = rootMotionBone;
            // boneNodes is in chain order from the root motion bone upward, so the node index and
            // the bone index advance together by following ParentIndexes.
            for (int i = 0; i < boneNodes.Length; i++, boneIndex = skeleton.ParentIndexes[boneIndex])
            {
                var node = boneNodes[i];

                // Each channel starts from the stream value, and only components that have a curve
                // are overwritten.
                var translation = stream.GetLocalToParentTranslation(boneIndex);
                for (int component = 0; component < 3; component++)
                {
                    if (node.TranslationCurves[component] >= 0)
                        translation[component] = LoadClipValue(deltas, node.TranslationCurves[component], start);
                }
                stream.SetLocalToParentTranslation(boneIndex, in translation);

                // Euler curves are stored in degrees. Components without a curve count as 0
                // degrees, not as the stream value.
                if (node.RotationEulerOrder >= 0)
                {
                    float3 eulerDeg = float3.zero;
                    for (int component = 0; component < 3; component++)
                    {
                        if (node.RotationCurves[component] >= 0)
                            eulerDeg[component] = LoadClipValue(deltas, node.RotationCurves[component], start);
                    }
                    stream.SetLocalToParentRotation(boneIndex,
                        quaternion.Euler(math.radians(eulerDeg), (math.RotationOrder)node.RotationEulerOrder));
                }
                else if (math.any(node.RotationCurves >= 0))
                {
                    // Quaternion components without a curve keep the stream value. The mix is then
                    // normalized, falling back to identity if it degenerates.
                    var rotation = stream.GetLocalToParentRotation(boneIndex).value;
                    for (int component = 0; component < 4; component++)
                    {
                        if (node.RotationCurves[component] >= 0)
                            rotation[component] = LoadClipValue(deltas, node.RotationCurves[component], start);
                    }
                    stream.SetLocalToParentRotation(boneIndex,
                        math.normalizesafe(new quaternion(rotation), quaternion.identity));
                }

                var scale = stream.GetLocalToParentScale(boneIndex);
                for (int component = 0; component < 3; component++)
                {
                    if (node.ScaleCurves[component] >= 0)
                        scale[component] = LoadClipValue(deltas, node.ScaleCurves[component], start);
                }
                stream.SetLocalToParentScale(boneIndex, in scale);
            }

            // Runs after every bone in the chain has been posed, so extraction sees the complete
            // hierarchy.
            stream.ExtractRootMotionBone(rootX.pos, rootX.rot);
            return stream.GetLocalToParentTRS(rootMotionBone);
        }

        /// <summary>
        /// Reads a curve's value at the loop start or the loop stop.
        /// </summary>
        static float LoadClipValue(ValueDelta* deltas, int curveIndex, bool start) =>
            start ? deltas[curveIndex].m_Start : deltas[curveIndex].m_Stop;

        /// <summary>
        /// Picks the root motion source in priority order: the Motion muscle group, then the Root
        /// muscle group, then the rig bone chain, and otherwise None. A missing or null muscle clip
        /// always gives None.
        /// </summary>
        static RootMotionSource SelectRootMotionSource(
            BlobAssetReference<Clip> muscleClip,
            NativeList<RootMotionNode> boneNodes)
        {
            if (!muscleClip.IsCreated || muscleClip.Value.m_Clip.IsNull)
                return RootMotionSource.None;

            if (HasMuscleTransformCurves(ref muscleClip.Value, k_MotionCurvesBegin))
                return RootMotionSource.Motion;

            if (HasMuscleTransformCurves(ref muscleClip.Value, k_RootCurvesBegin))
                return RootMotionSource.Root;

            return AnimatesTranslationOrRotation(boneNodes)
                ? RootMotionSource.Bone
                : RootMotionSource.None;
        }

        /// <summary>
        /// Maps the clip's Euler order codes 0 to 5 onto math.RotationOrder. Any other code falls
        /// back to ZXY.
        /// </summary>
        static math.RotationOrder ToRotationOrder(byte mecanimRotationOrder)
        {
            return mecanimRotationOrder switch
            {
                0 => math.RotationOrder.XYZ,
                1 => math.RotationOrder.XZY,
                2 => math.RotationOrder.YZX,
                3 => math.RotationOrder.YXZ,
                4 => math.RotationOrder.ZXY,
                5 => math.RotationOrder.ZYX,
                // When the curve is invalid, the rotation order doesn't matter since there is no curve.
                _ => math.RotationOrder.ZXY
            };
        }

        /// <summary>
        /// Samples the source transform at the clip's start and stop times and stores start, stop,
        /// inverse start and the relative motion between them. Example: a start at (1,0,0) and a
        /// stop at (3,0,0), with no rotation and no processing changes, give TotalX = (2,0,0).
        /// </summary>
        [BurstCompile]
        static void ComputeRootMotionSamplingDataBursted(
            ref Clip muscleClip,
            ref ClipInstance clipInstance,
            ref Core.ClipRootMotionSamplingData samplingData)
        {
            // Temporary cache for the root motion curves, disposed in finally even if sampling
            // fails.
            var cache = new ClipSamplingCache(0, Allocator.Temp);
            try
            {
                cache.InitializeRootMotion(ref clipInstance);
                var startX = Core.SampleRootMotionSourceTransform(
                    ref muscleClip,
                    ref clipInstance,
                    ref cache.Memory,
                    muscleClip.m_StartTime);
                var stopX = Core.SampleRootMotionSourceTransform(
                    ref muscleClip,
                    ref clipInstance,
                    ref cache.Memory,
                    muscleClip.m_StopTime);

                // For a Root source the settings are derived from the raw start transform before
                // either transform is processed.
                if (samplingData.Source == RootMotionSource.Root)
                {
                    Core.InitializeRootSettings(ref samplingData, ref muscleClip, startX);
                }

                startX = Core.ProcessRootMotionTransform(in samplingData, startX);
                stopX = Core.ProcessRootMotionTransform(in samplingData, stopX);

                samplingData.StartX = startX;
                samplingData.StopX = stopX;
                samplingData.InvStartX = math.inverse(startX);
                // Motion from start to stop expressed relative to the start, computed as
                // inverse(start) combined with stop.
                samplingData.TotalX = math.mul(samplingData.InvStartX, stopX);
            }
            finally
            {
                cache.Dispose();
            }
        }

        /// <summary>
        /// Appends a MappedBinding for every clip binding found in the rig, using the clip array
        /// position as ClipIndex. It then reorders just the appended range into chunk order.
        /// Returns the new list length, which is the end of that range.
        /// </summary>
        static int AppendMatchingBindings(
            ref NativeList<MappedBinding> instanceBindings,
            ref BlobArray<StringHash> rigBindings,
            ref BlobArray<StringHash> clipBindings,
            out ushort chunkCount)
        {
            // Bindings already in the list are left untouched. Only the range appended here is
            // sorted.
            int chunkStart = instanceBindings.Length;
            for (int i = 0; i < clipBindings.Length; ++i)
            {
                var index = BindingUtility.FindBindingIndex(ref rigBindings, clipBindings[i]);
                if (index != -1)
                {
                    instanceBindings.Add(new MappedBinding(i, index));
                }
            }

            int chunkEnd = instanceBindings.Length;
            chunkCount = SortBindingsByChunk(ref instanceBindings, chunkStart, chunkEnd);

            return chunkEnd;
        }

        /// <summary>
        /// Reorders instanceBindings[start, end) so complete runs of k_BindingsInChunk consecutive
        /// clip indices come first and the leftovers follow in their original order. Returns the
        /// number of runs. Example: clip indices 0,1,3,4,5,6 become 3,4,5,6,0,1 and the count is 1.
        /// </summary>
        static ushort SortBindingsByChunk(ref NativeList<MappedBinding> instanceBindings, int start, int end)
        {
            ushort sortedChunkCount = 0;
            // Fewer than one chunk's worth of bindings leaves the range unchanged and returns 0.
            if (start + k_BindingsInChunk > end)
                return sortedChunkCount;

            // Values must be copied in chunks of k_BindingsInChunk.
            // The following code pulls consecutive bindings out of the list and reorders them so that
            // every chunk of consecutive bindings comes first, followed by the remaining bindings.

            NativeArray<MappedBinding> untouchedRange = instanceBindings.AsArray().GetSubArray(start, end - start);
            NativeArray<MappedBinding> sortedBindings = new NativeArray<MappedBinding>(untouchedRange.Length, Allocator.Temp,NativeArrayOptions.ClearMemory);
            NativeList<MappedBinding> incompleteChunk = new NativeList<MappedBinding>(32, Allocator.Temp);

            // Scans greedily: a run found at i is taken whole, otherwise only element i goes to
            // the leftovers. A run starting later is still found after its earlier elements are
            // skipped.
            for (int i = 0; i < untouchedRange.Length;)
            {
                if (AreNextBindingsConsecutive(ref untouchedRange, i))
                {
                    UnsafeUtility.MemCpy((MappedBinding*)NativeArrayUnsafeUtility.GetUnsafePtr(sortedBindings) + sortedChunkCount * k_BindingsInChunk,
                        (MappedBinding*)NativeArrayUnsafeUtility.GetUnsafeReadOnlyPtr(untouchedRange) + i,
                        UnsafeUtility.SizeOf<MappedBinding>() * k_BindingsInChunk);
                    i += k_BindingsInChunk;
                    ++sortedChunkCount;
                }
                else
                {
                    incompleteChunk.Add(untouchedRange[i]);
                    ++i;
                }
            }

            // Writes the runs back over the start of the range, then the leftovers right after
            // them, so the range keeps its length.
            UnsafeUtility.MemCpy(NativeArrayUnsafeUtility.GetUnsafePtr(untouchedRange), NativeArrayUnsafeUtility.GetUnsafeReadOnlyPtr(sortedBindings), UnsafeUtility.SizeOf<MappedBinding>() * sortedChunkCount * k_BindingsInChunk);
            UnsafeUtility.MemCpy((MappedBinding*)NativeArrayUnsafeUtility.GetUnsafePtr(untouchedRange) + sortedChunkCount * k_BindingsInChunk, incompleteChunk.GetUnsafeReadOnlyPtr(), UnsafeUtility.SizeOf<MappedBinding>() * incompleteChunk.Length);

            sortedBindings.Dispose();
            incompleteChunk.Dispose();

            return sortedChunkCount;
        }

        /// <summary>
        /// True when the k_BindingsInChunk bindings starting at start have strictly increasing clip
        /// indices with step 1. It is false when fewer remain. Rig indices are not checked.
        /// </summary>
        static bool AreNextBindingsConsecutive(ref NativeArray<MappedBinding> bindings, int start)
        {
            var end = start + k_BindingsInChunk;
            if (end > bindings.Length)
                return false;

            int previousClipIndex = bindings[start].ClipIndex;
            for (int i = start + 1; i < end; ++i)
            {
                if (bindings[i].ClipIndex != ++previousClipIndex)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// One profiler marker shared by all Create calls.
        /// </summary>
        static readonly ProfilerMarker s_CreateMarker = new ProfilerMarker("ClipInstance.Create");

        /// <summary>
        /// Returns a new ClipInstance blob in the given allocator, or default when the clip is null
        /// or the rig reference is default. The caller owns the returned blob.
        /// </summary>
        [GenerateTestsForBurstCompatibility]
        public static BlobAssetReference<ClipInstance> Create(BlobAssetReference<RigDefinition> rig, AnimationClip clip, Allocator allocator)
        {
            if (clip == null || rig == default)
                return default;

            using var marker = s_CreateMarker.Auto();
            BlobAssetReference<ClipInstance> clipInstance = default;
            // The marker scope covers the whole build, including clip conversion and root motion
            // sampling.
            Build(ref rig, clip, ref clipInstance, (int)allocator);
            return clipInstance;
        }

    }
}
