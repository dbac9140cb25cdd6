using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.Jobs;
using Unity.Mathematics;

namespace Unity.Animations
{
    /// <summary>
    /// Carries a buffer's pointer, length and allocator so it can be freed later, independently of
    /// the struct that owned it.
    /// </summary>
    [NativeContainer]
    internal unsafe struct AnimationStreamDispose
    {
        [NativeDisableUnsafePtrRestriction] internal void* m_Buffer;
        internal int m_Length;
        internal Allocator m_Allocator;

        public void Dispose()
        {
            // Free the memory
            AnimationStream.FreeBuffer(m_Buffer, m_Length, m_Allocator);
        }
    }

    /// <summary>
    /// Runs the free on a worker thread once its dependencies finish.
    /// </summary>
    internal struct AnimationStreamDisposeJob : IJob
    {
        internal AnimationStreamDispose Data;

        public void Execute() => Data.Dispose();
    }

    [GenerateTestsForBurstCompatibility]
    /// <summary>
    /// A container holding animation weights used to create blending masks.
    /// AnimationStreamMasks also allow disabling animation for specific channels
    /// of bones via a weight of zero. Stream masks can only be applied to raw <see cref="AnimationStream"/> data.
    /// Once applied, animation streams must be evaluated via a <see cref="PoseGraph"/> in order to be propagated at
    /// the destination.
    ///
    /// </summary>
    ///
    /// The values of a mask are sliced into multiple groups which match the different animation channels.
    /// You can access the groups through <see cref="GetBoneWeights"/>, <see cref="GetTranslationWeight"/>,
    /// <see cref="GetRotationWeight"/> and <see cref="GetScaleWeight"/>. There are also a set of <see cref="SetBoneWeights"/>,
    /// <see cref="SetTranslationWeight"/>, <see cref="SetRotationWeight"/> and <see cref="SetScaleWeight"/> to easily
    /// modify the weights.
    ///
    /// <remarks>
    /// All bones are affected by masks in the same order as defined in the skeleton.
    /// See <see cref="AnimationStreamProvider.AcquireMask()"/> for an easy way to acquire a mask.
    /// </remarks>
    [DebuggerTypeProxy(typeof(AnimationStreamMaskDebugView))]
    [NativeContainer]
    public unsafe partial struct AnimationStreamMask : IDisposable
    {
        internal readonly BlobAssetReference<RigDefinition> m_Rig;

        internal readonly Ptr<float3> m_TranslationMasks;
        internal readonly Ptr<float3> m_ScaleMasks;
        internal readonly Ptr<float>  m_FloatMasks;
        internal readonly Ptr<float>  m_IntMasks;
        internal readonly Ptr<float2> m_EntityIdMasks;
        internal readonly Ptr<float>  m_RotationMasks;

        /// <summary>
        /// True of the stream view is read only, false otherwise.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)]
        private readonly bool m_IsReadOnly;

        /// <summary>
        /// Buffers are 16-byte aligned so the float4 chunk view and the float3 or float2 blocks can
        /// be read in place.
        /// </summary>
        private const int k_BufferAlignment = 16;

        private Allocator m_Allocator;
        private int       m_BufferLength;

        /// <summary>
        /// Gets a Boolean value indicating whether the view is read only.
        /// </summary>
        public readonly bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_IsReadOnly;
        }

        /// <summary>
        /// Gets the Definition of the skeleton and bindings
        /// </summary>
        public readonly BlobAssetReference<RigDefinition> RigDefinition
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => m_Rig;
        }

        // Avoid ref value copy, not i-r on blob refs
        internal readonly ref RigDefinition Rig
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => ref m_Rig.Value;
        }

        /// <summary>
        /// The blob's address serves as the rig identity, so masks built from the same blob
        /// instance share an id.
        /// </summary>
        internal readonly ulong RigId => (ulong) m_Rig.GetUnsafePtr();

        internal AnimationStreamMask(BlobAssetReference<RigDefinition> rig, void* ptr, bool isReadOnly)
        {
            m_BufferLength = 0;

            ref var bindings = ref rig.Value.Bindings;

            // Apparently pointer arithmetic strides with value type and alignment
            var v = (float*) ptr;

            // Offsets count floats, because v is a float pointer. Interpolated channels come
            // first, then discrete ones, then rotations. Each group is rounded up to whole chunks
            // of k_WeightDataChunkSize. For example, with a chunk size of 4, 3 interpolated chunks
            // and 1 discrete chunk, int weights begin at float 12 and rotation weights at float
            // 16.
            var morphOffset  = 0;
            var intOffset    = morphOffset + (bindings.InterpolatedDataChunkCount * BindingSet.k_WeightDataChunkSize);
            var rotateOffset = intOffset + (bindings.DiscreteDataChunkCount * BindingSet.k_WeightDataChunkSize);

            // Inside the interpolated group, translations come first, then scales, then floats.
            // Translation and scale entries are float3, so these offsets depend on the curve
            // counts already counting three floats per entry.
            var scaleOffset      = morphOffset + bindings.TranslationCurveCount;
            var floatOffset      = scaleOffset + bindings.ScaleCurveCount;
            // Entity id weights follow the int weights inside the discrete group. Each one is a
            // float2, the same size as the two ints that ValidateEntityIdSize requires of an
            // EntityId.
            var entityIdOffset = intOffset + bindings.IntCurveCount;

            m_Rig               = rig;
            m_TranslationMasks  = new Ptr<float3>((float3*) v);
            m_ScaleMasks        = new Ptr<float3>((float3*) (v + scaleOffset));
            m_FloatMasks        = new Ptr<float>(v + floatOffset);
            m_IntMasks          = new Ptr<float>(v + intOffset);
            m_EntityIdMasks     = new Ptr<float2>((float2*) (v + entityIdOffset));
            m_RotationMasks     = new Ptr<float>(v + rotateOffset);
            m_IsReadOnly        = isReadOnly;
            // Invalid marks the buffer as not owned, so Dispose will not free it. The allocating
            // Create overrides this value.
            m_Allocator         = Allocator.Invalid;
        }

        unsafe static AnimationStreamMask CreateView(BlobAssetReference<RigDefinition> rig,
            NativeArray<WeightData>                                                    buffer,
            void*                                                                      ptr,
            bool                                                                       isReadOnly)
            => new AnimationStreamMask(rig, ptr, isReadOnly);

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateAllocator(Allocator allocator)
        {
            if (allocator <= Allocator.None)
                throw new ArgumentException("The allocator must be a valid allocator.",
                    nameof(allocator));
        }

        /// <summary>
        /// Creates an <see cref="AnimationStreamMask"/> that stores animation masks and uses preallocated native memory as its backing buffer.
        /// </summary>
        /// <param name="rig">The rig definition for which to create the mask. This defines which bones, rotations, positions, etc.
        /// the mask should weight.</param>
        /// <param name="buffer">The native array to use as the backing buffer for the mask storage. This buffer must be of the same
        /// length as <see cref="RigDefinition.Bindings"/> <see cref="BindingSet.StreamMaskSize"/></param>
        /// <returns>A mask created using the supplied buffers and rig.</returns>
        public static AnimationStreamMask Create(BlobAssetReference<RigDefinition> rig, NativeArray<WeightData> buffer)
        {
            if (rig == default || buffer.Length == 0)
                return default;

            // A buffer longer than the stream mask size is accepted, and the extra elements are
            // left unused. A shorter one yields a default mask rather than an error.
            if (buffer.Length < rig.Value.Bindings.StreamMaskSize)
                return default;

            // The mask keeps only this pointer. The NativeArray must stay alive and unmoved for as
            // long as the mask is used, and Dispose on the mask will not free it.
            void* ptr = NativeArrayUnsafeUtility.GetUnsafePtr(buffer);

            return CreateView(rig, buffer, ptr, false);
        }

        /// <summary>
        /// Creates an <see cref="AnimationStreamMask"/> that allocates native memory for the mask storage.
        /// </summary>
        /// <param name="rig">The rig definition for which to create the mask. This defines which bones, rotations, positions, etc.
        /// the mask should weight.</param>
        /// <param name="allocator">The allocator to use for the backing memory for the mask storage. The buffer containing
        /// the animation data from the mask will be single length of this type of animation data.</param>
        /// <returns>A mask created using a backing buffer of the size specified by <see cref="RigDefinition.Bindings"/> <see cref="BindingSet.StreamMaskSize"/>
        /// allocated according to the <paramref name="allocator"/> parameter.</returns>
        public static AnimationStreamMask Create(BlobAssetReference<RigDefinition> rig, Allocator allocator)
        {
            if (rig == default)
                return default;

            var length = rig.Value.Bindings.StreamMaskSize;

            void* ptr = AllocateBuffer(length, allocator);

            // Zeroing the buffer gives a fresh mask every channel at weight zero, which disables
            // them all until weights are set.
            UnsafeUtility.MemClear(ptr, UnsafeUtility.SizeOf<WeightData>() * (long)length);

            return new AnimationStreamMask(rig, ptr, false)
            {
                m_Allocator = allocator, m_BufferLength = length
            };
        }

        unsafe static void* AllocateBuffer(int length, Allocator allocator)
        {
            // At least one item is always requested, so a rig with a zero mask size still gets a
            // real, 16-byte-aligned block. FreeBuffer must pass the same item size, alignment and
            // count, which is why both apply math.max.
            return AllocatorManager.Allocate(allocator,
                UnsafeUtility.SizeOf<WeightData>(),
                k_BufferAlignment,
                math.max(length, 1));
        }

        /// <summary>
        /// The item size, alignment and count must match those used by AllocateBuffer for the same
        /// buffer.
        /// </summary>
        internal unsafe static void FreeBuffer(void* buffer, int length, Allocator allocator)
        {
            AllocatorManager.Free(allocator,
                buffer,
                UnsafeUtility.SizeOf<WeightData>(),
                k_BufferAlignment,
                math.max(length, 1));
        }

        /// <summary>
        /// Releases all resources (memory) for masks created with a custom allocator.
        /// See <see cref="Dispose(JobHandle)"/> to dispose the mask on the job pipeline.
        /// This mask can only be disposed once.
        /// </summary>
        public void Dispose()
        {
            if (!IsCreated)
                return;

            // Only the allocating Create sets an allocator. Every view constructor leaves it as
            // Allocator.Invalid, which sorts at or below None, so a view over a caller's buffer or
            // a blob is reset here and never freed. The caller keeps ownership of that memory.
            if (m_Allocator <= Allocator.None)
            {
                this = default;
                return;
            }

            // The translation block starts at offset zero, so its pointer is the base of the whole
            // allocation. Moving any other block to the front would make this free the wrong
            // address.
            FreeBuffer(m_TranslationMasks.m_Ptr, m_BufferLength, m_Allocator);

            ResetAfterFree();
        }

        /// <summary>
        /// Releases all resources (memory) for masks created with a custom allocator. This call doesn't block.
        /// See <see cref="Dispose()"/> to dispose without a <see cref="JobHandle"/> and block the main thread.
        /// This mask can only be disposed once.
        /// </summary>
        /// <param name="inputDeps">The job handle or handles for any scheduled jobs that use this mask.
        /// The mask deallocation job depends on the passed-in dependencies.</param>
        /// <returns>The handle of a new job that will release all resources (memory and safety handles) of this mask.</returns>
        [ExcludeFromBurstCompatTesting("Schedules a job")]
        public JobHandle Dispose(JobHandle inputDeps)
        {
            if (!IsCreated)
                return inputDeps;

            if (m_Allocator <= Allocator.None)
            {
                this = default;
                return inputDeps;
            }

            // Pointer, length and allocator are copied into the job data before ResetAfterFree
            // wipes this struct. Reversing the order would schedule a free of a null pointer with
            // a zero length.
            var streamMaskDispose = new AnimationStreamMaskDispose
            {
                m_Buffer    = m_TranslationMasks.m_Ptr,
                m_Length    = m_BufferLength,
                m_Allocator = m_Allocator
            };

            var jobHandle = new AnimationStreamMaskDisposeJob {Data = streamMaskDispose}.Schedule(inputDeps);

            // This variable is cleared at once, although the memory is freed only when the job
            // runs after inputDeps. Copies of the struct made earlier still hold the pointer and
            // must not be used or disposed after this call.
            ResetAfterFree();

            return jobHandle;
        }

        /// <summary>
        /// Setting this to default drops the rig, pointers and allocator together, so the variable
        /// no longer refers to the freed memory.
        /// </summary>
        void ResetAfterFree() => this = default;

        /// <summary>
        /// Creates an <see cref="AnimationStreamMask"/> from a <see cref="NativeArray{T}"/> of weight masks.
        /// Stream masks created with this method are read only. Animation streams that use this mask will
        /// discard any attempt to modify the masks.
        /// </summary>
        /// <param name="rig">The rig definition with which this mask will be used. This defines which bones, rotations, positions, etc.
        /// the mask should weight.</param>
        /// <param name="buffer">The <see cref="NativeArray{T}"/> representing the weights for animation channels in a rig.
        /// This buffer must be of the same size as the <see cref="BindingSet.StreamMaskSize"/> defined in the <see cref="RigDefinition.Bindings"/> of the defined rig.</param>
        /// <returns>A mask created using the supplied buffers and rig.</returns>
        /// <seealso cref="WeightData"/>
        /// <seealso cref="RigDefinition"/>
        /// <seealso cref="BindingSet"/>
        public static AnimationStreamMask CreateReadOnly(BlobAssetReference<RigDefinition> rig, NativeArray<WeightData> buffer)
        {
            if (rig == default || buffer.Length == 0)
                return default;

            if (buffer.Length < rig.Value.Bindings.StreamMaskSize)
                return default;

            // The read-only pointer is taken here, and the mask is flagged read-only so the
            // setters reject writes when checks are enabled.
            void* ptr = NativeArrayUnsafeUtility.GetUnsafeReadOnlyPtr(buffer);

            return CreateView(rig, buffer, ptr, true);
        }

        /// <summary>
        /// Wraps caller memory without taking ownership. Only the length is checked against the
        /// rig, not the pointer.
        /// </summary>
        internal static AnimationStreamMask Create(BlobAssetReference<RigDefinition> rig, WeightData* weightData, int length)
        {
            if (rig == default || length == 0)
                return default;

            if (length < rig.Value.Bindings.StreamMaskSize)
                return default;

            return new AnimationStreamMask(rig, weightData, false);
        }

        /// <summary>
        /// Creates an <see cref="AnimationStreamMask"/> from a <see cref="WeightMaskSampler"/> container holding animation weights.
        /// Stream masks created with this method are read only. Animation streams that use this mask will
        /// discard any attempt to modify the masks.
        /// </summary>
        /// <param name="rig">The rig definition with which this mask will be used. This defines which bones, rotations, positions, etc.
        /// the mask should weight.</param>
        /// <param name="weightMask">The weight masks that has been sampled from a <see cref="WeightMaskAssetSettings"/>.</param>
        /// <returns>A mask created using the supplied buffers and rig.</returns>
        /// <seealso cref="WeightData"/>
        /// <seealso cref="RigDefinition"/>
        /// <seealso cref="BindingSet"/>
        public static AnimationStreamMask CreateReadOnly(BlobAssetReference<RigDefinition> rig, in WeightMaskSampler weightMask)
        {
            if (rig == default || !weightMask.IsCreated)
                return default;

            return CreateReadOnly(rig, weightMask.Instance);
        }

        internal static AnimationStreamMask CreateReadOnly(BlobAssetReference<RigDefinition> rig, BlobAssetReference<WeightMaskInstance> weightMask)
        {
            if (rig == default || !weightMask.IsCreated)
                return default;

            // The blob's weight array must cover the rig's full stream mask size. Larger arrays
            // are accepted.
            if (weightMask.Value.Value.Length < rig.Value.Bindings.StreamMaskSize)
                return default;

            // The mask points straight into blob memory, so it is valid only while the weight mask
            // blob stays alive.
            return new AnimationStreamMask(rig, weightMask.Value.Value.GetUnsafePtr(),true);
        }

        /// <summary>
        /// Gets the bone count.
        /// </summary>
        public readonly int BoneCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Skeleton.BoneCount;
        }

        /// <summary>
        /// Gets the translation channel count in the weight stream.
        /// </summary>
        public readonly int TranslationCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.TranslationBindings.Length;
        }

        /// <summary>
        /// Gets the rotation channel count in the weight stream.
        /// </summary>
        public readonly int RotationCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.RotationBindings.Length;
        }

        /// <summary>
        /// Gets the scale channel count in the weight stream.
        /// </summary>
        public readonly int ScaleCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.ScaleBindings.Length;
        }

        /// <summary>
        /// Gets the float channel count in the weight stream.
        /// </summary>
        public readonly int FloatCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.FloatBindings.Length;
        }

        /// <summary>
        /// Gets the int channel count in the weight stream.
        /// </summary>
        public readonly int IntCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.IntBindings.Length;
        }

        /// <summary>
        /// Gets the entityId channel count in the weight stream.
        /// </summary>
        public readonly int EntityIdCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.EntityIdBindings.Length;
        }

        /// <summary>
        /// Gets the number of <see cref="float4"/> that are stored in the weight stream.
        /// This value is used to create the underlying <see cref="NativeArray{T}"/> of the weights.
        /// </summary>
        public readonly int WeightDataChunkCount
        {
            // StreamMaskSize is divided by the chunk size, so it is expected to be a whole number
            // of chunks.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.StreamMaskSize / BindingSet.k_WeightDataChunkSize;
        }

        /// <summary>
        /// Gets the weight of a bone. This element allows you to disable stream channels applied on a specific bone.
        /// </summary>
        /// <param name="index">The index of the bone to get.</param>
        /// <returns>A float3, translation, rotation and scale of the bone.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float3 GetBoneWeights(int index)
        {
            ValidateIndexBoundsForSkeleton(index);

            // The bone index is used directly in the translation, rotation and scale blocks, so
            // bone i maps to entry i of each. Only BoneCount is checked, not the per-channel
            // counts.
            return math.float3(m_TranslationMasks.GetRO(index).x, m_RotationMasks.GetRO(index), m_ScaleMasks.GetRO(index).x);
        }

        /// <summary>
        /// Gets the value of a translation weight.
        /// </summary>
        /// <param name="index">The index of the translation.</param>
        /// <returns>The value of the weight.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float GetTranslationWeight(int index)
        {
            ValidateIndexBoundsForTranslation(index);

            return m_TranslationMasks.GetRO(index).x;
        }

        /// <summary>
        /// Gets the value of a rotation weight.
        /// </summary>
        /// <param name="index">The index of the rotation.</param>
        /// <returns>The value of the weight.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float GetRotationWeight(int index)
        {
            ValidateIndexBoundsForRotation(index);

            return m_RotationMasks.GetRO(index);
        }

        /// <summary>
        /// Gets the value of a scale weight.
        /// </summary>
        /// <param name="index">The index of the scale.</param>
        /// <returns>The value of the weight.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float GetScaleWeight(int index)
        {
            ValidateIndexBoundsForScale(index);

            return m_ScaleMasks.GetRO(index).x;
        }

        /// <summary>
        /// Gets the value of a float weight.
        /// </summary>
        /// <param name="index">The index of the weight to get.</param>
        /// <returns>The value of the weight.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float GetFloatWeight(int index)
        {
            ValidateIndexBoundsForFloat(index);

            return m_FloatMasks.GetRO(index);
        }

        /// <summary>
        /// Gets the value of an int weight.
        /// </summary>
        /// <param name="index">The index of the weight to get.</param>
        /// <returns>The value of the weight.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float GetIntWeight(int index)
        {
            ValidateIndexBoundsForInt(index);

            return m_IntMasks.GetRO(index);
        }

        /// <summary>
        /// Gets the value of an entityId weight.
        /// </summary>
        /// <param name="index">The index of the weight to get.</param>
        /// <returns>The value of the weight.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public readonly float GetEntityIdWeight(int index)
        {
            ValidateIndexBoundsForEntityId(index);

            return m_EntityIdMasks.GetRO(index).x;
        }

        /// <summary>
        /// Sets a weight mask for a given bone. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the bone to set.</param>
        /// <param name="weights">The weights that will get applied to the bone.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetBoneWeights(int index, in float3 weights)
        {
            ValidateIndexBoundsForSkeleton(index);
            ValidateIsWritable();

            // math.saturate clamps each component into [0, 1]. For example, (1.5, -2, 0.25) is
            // stored as (1, 0, 0.25).
            var v = math.saturate(weights);
            // Translation and scale weights are written into all components of their float3 (and
            // entity id weights into both floats of their float2). The getters read only .x, so
            // partial writes through the raw chunks would be ignored.
            m_TranslationMasks.Set(index, (float3)v.x);
            m_RotationMasks.Set(index, v.y);
            m_ScaleMasks.Set(index, (float3)v.z);
        }

        /// <summary>
        /// Sets the translation weight for a given translation channel. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the translation to set.</param>
        /// <param name="weight">The weight of the translation.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetTranslationWeight(int index, float weight)
        {
            ValidateIndexBoundsForTranslation(index);
            ValidateIsWritable();

            m_TranslationMasks.Set(index, (float3) math.saturate(weight));
        }

        /// <summary>
        /// Sets the rotation weight for a given rotation channel. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the rotation to set.</param>
        /// <param name="weight">The weight of the rotation.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetRotationWeight(int index, float weight)
        {
            ValidateIndexBoundsForRotation(index);
            ValidateIsWritable();

            m_RotationMasks.Set(index, math.saturate(weight));
        }

        /// <summary>
        /// Sets the scale weight for a given scale channel. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the scale to set.</param>
        /// <param name="weight">The weight of the scale.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetScaleWeight(int index, float weight)
        {
            ValidateIndexBoundsForScale(index);
            ValidateIsWritable();

            m_ScaleMasks.Set(index, (float3) math.saturate(weight));
        }

        /// <summary>
        /// Sets the float weight for a given float channel. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the float to set.</param>
        /// <param name="weight">The weight of the float.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetFloatWeight(int index, float weight)
        {
            ValidateIndexBoundsForFloat(index);
            ValidateIsWritable();

            m_FloatMasks.Set(index, math.saturate(weight));
        }

        /// <summary>
        /// Sets the int weight for a given int channel. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the int to set.</param>
        /// <param name="weight">The weight of the int.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetIntWeight(int index, float weight)
        {
            ValidateIndexBoundsForInt(index);
            ValidateIsWritable();

            m_IntMasks.Set(index, math.saturate(weight));
        }

        /// <summary>
        /// Sets the EntityId weight for a given EntityId channel. Values are clamped between zero and one.
        /// </summary>
        /// <param name="index">The index of the EntityId to set.</param>
        /// <param name="weight">The weight of the EntityId.</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetEntityIdWeight(int index, float weight)
        {
            ValidateIndexBoundsForEntityId(index);
            ValidateIsWritable();

            m_EntityIdMasks.Set(index, (float2)math.saturate(weight));
        }

        /// <summary>
        /// Gets the collection of <see cref="float4"/> that represent the raw weights.
        /// </summary>
        public NativeArray<float4> WeightDataChunks
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => AsArray<float4>(m_TranslationMasks.m_Ptr, WeightDataChunkCount);
        }

        readonly NativeArray<T> AsArray<T>(void* ptr, int length) where T : unmanaged
        {
            // Allocator.None makes the returned array a non-owning view. Disposing it does not
            // release the mask's buffer.
            var array = NativeArrayUnsafeUtility.ConvertExistingDataToNativeArray<T>(ptr,
                length,
                Allocator.None);
#if ENABLE_UNITY_COLLECTIONS_CHECKS
            NativeArrayUnsafeUtility.SetAtomicSafetyHandle(ref array, AtomicSafetyHandle.GetTempUnsafePtrSliceHandle());
#endif
            return array;
        }

        /// <summary>
        /// Gets a read-only view of the collection of <see cref="float4"/> that represent the raw weights.
        /// </summary>
        public readonly NativeArray<float4>.ReadOnly WeightDataChunksReadOnly
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => AsArray<float4>(m_TranslationMasks.m_Ptr, WeightDataChunkCount).AsReadOnly();
        }

        /// <summary>
        /// Clears the stream mask.
        /// </summary>
        public void Clear()
        {
            // The whole chunk range is cleared, including any padding after the last channel of
            // each group. For example, 5 chunks clear 5 × 16 = 80 bytes.
            UnsafeUtility.MemClear(m_TranslationMasks.m_Ptr, WeightDataChunkCount * UnsafeUtility.SizeOf<float4>());
        }

        /// <summary>
        /// Sets all weights in the AnimationStreamMask to one value. The value is saturated to the range between zero and one.
        /// </summary>
        /// <param name="weight"> The weight to set every weight to.</param>
        public void SetAllWeightsTo(float weight)
        {
            var w = math.float4(math.saturate(weight));

            var data = WeightDataChunks;
            // Every float4 chunk is written, so padding lanes also take the value. Per-channel
            // getters are unaffected.
            for (var i = 0; i < data.Length; ++i)
                data[i] = w;
        }

        /// <summary>
        /// Copies the weight of another animation stream mask.
        /// </summary>
        /// <param name="other">The stream mask to copy from.</param>
        public void CopyFrom(in AnimationStreamMask other)
        {
            var l = WeightDataChunkCount;
            // The byte count comes from this mask's chunk count, so other must cover at least as
            // many chunks. A mask built from the same rig does.
            UnsafeUtility.MemCpy(m_TranslationMasks.m_Ptr, other.m_TranslationMasks.m_Ptr, l * UnsafeUtility.SizeOf<float4>());
        }

#region Validation and Security
        /// <summary>
        /// Every check in this region compiles away unless ENABLE_UNITY_COLLECTIONS_CHECKS is
        /// defined. With checks off, bad indices and writes to read-only masks go unchecked.
        /// </summary>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal readonly void ValidateIsNotNull()
        {
            if (!IsCreated)
                throw new NullReferenceException("AnimationStreamMask is invalid, it contains a null rig definition.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void CheckRead() { }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void CheckWrite() { }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateNotAlreadyDisposed() { }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIsWritable()
        {
            if (IsReadOnly)
                throw new InvalidOperationException("AnimationStreamMask is read only.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForSkeleton(int index)
        {
            var count = BoneCount;
            // Casting to uint turns a negative index into a very large value, so one comparison
            // rejects both ends. For example, -1 becomes 4294967295.
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Skeleton index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForTranslation(int index)
        {
            var count = TranslationCount;
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Translation index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForRotation(int index)
        {
            var count = RotationCount;
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Rotation index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForScale(int index)
        {
            var count = ScaleCount;
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Scale index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForFloat(int index)
        {
            var count = FloatCount;
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Float index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForInt(int index)
        {
            var count = IntCount;
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Int index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIndexBoundsForEntityId(int index)
        {
            var count = EntityIdCount;
            if ((uint) index >= count)
                throw new IndexOutOfRangeException($"AnimationStreamMask: Int index '{index}' is out of range of '{count}'.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIsFinite(float value)
        {
            if (!math.isfinite(value))
                throw new NotFiniteNumberException("AnimationStreamMask: float is not finite");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        readonly void ValidateIsFinite(in float3 value)
        {
            if (!math.all(math.isfinite(value)))
                throw new NotFiniteNumberException("AnimationStreamMask: float3 is not finite");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal readonly void ValidateCompatibility(in AnimationStreamMask other)
        {
            // Only the channel counts are compared, not rig identity. Masks from two different
            // rigs with equal counts pass this check.
            if (TranslationCount != other.TranslationCount
                || RotationCount != other.RotationCount
                || ScaleCount != other.ScaleCount
                || FloatCount != other.FloatCount
                || IntCount != other.IntCount
                || EntityIdCount != other.EntityIdCount
                )
            {
                throw new InvalidOperationException("AnimationStreamMask data layouts are not compatible.");
            }
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateWeightDataLength(BlobAssetReference<RigDefinition> rig, int length)
        {
            // Requires an exact match, while the creation paths accept buffers longer than the
            // stream mask size.
            if (length != rig.Value.Bindings.StreamMaskSize)
                throw new InvalidOperationException($"AnimationStreamMask: weight data length '{length}' does not match the RigDefinition stream mask size '{rig.Value.Bindings.StreamMaskSize}'.");
        }

        /// <summary>
        /// Entity id weights are laid out as two floats each, which assumes an 8-byte EntityId.
        /// </summary>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        internal static void ValidateEntityIdSize()
        {
            if (UnsafeUtility.SizeOf<UnityEngine.EntityId>() != 8)
                throw new InvalidOperationException("EntityId should be the size of 2 integers for AnimationStreamMasks to work properly.");
        }
#endregion
    }

    /// <summary>
    /// Carries what is needed to free a mask's buffer after the mask itself has been reset to
    /// default.
    /// </summary>
    [NativeContainer]
    internal unsafe struct AnimationStreamMaskDispose
    {
        [NativeDisableUnsafePtrRestriction] internal void* m_Buffer;
        internal int m_Length;
        internal Allocator m_Allocator;

        public void Dispose()
        {
            // Free the memory
            AnimationStreamMask.FreeBuffer(m_Buffer, m_Length, m_Allocator);
        }
    }

    /// <summary>
    /// Scheduled by Dispose(JobHandle), this job frees the mask's buffer after every job that uses
    /// it has completed.
    /// </summary>
    internal struct AnimationStreamMaskDisposeJob : IJob
    {
        internal AnimationStreamMaskDispose Data;

        public void Execute() => Data.Dispose();
    }

    /// <summary>
    /// Copies all weights into managed arrays when it is built, so the debugger shows a snapshot.
    /// Later changes to the mask are not reflected.
    /// </summary>
    internal sealed class AnimationStreamMaskDebugView
    {
        public AnimationStreamMaskDebugView(AnimationStreamMask streamMask)
        {
            BoneCount = streamMask.BoneCount;
            TranslationCount = streamMask.TranslationCount;
            TranslationWeights = new float[TranslationCount];
            for(int i =0; i < TranslationCount; ++i)
                TranslationWeights[i] = streamMask.GetTranslationWeight(i);

            RotationCount = streamMask.RotationCount;
            RotationWeights = new float[RotationCount];
            for(int i =0; i < RotationCount; ++i)
                RotationWeights[i] = streamMask.GetRotationWeight(i);

            ScaleCount = streamMask.ScaleCount;
            ScaleWeights = new float[ScaleCount];
            for(int i =0; i < ScaleCount; ++i)
                ScaleWeights[i] = streamMask.GetScaleWeight(i);

            FloatCount = streamMask.FloatCount;
            FloatWeights = new float[FloatCount];
            for(int i =0; i < FloatCount; ++i)
                FloatWeights[i] = streamMask.GetFloatWeight(i);

            IntCount = streamMask.IntCount;
            IntWeights = new float[IntCount];
            for(int i =0; i < IntCount; ++i)
                IntWeights[i] = streamMask.GetIntWeight(i);

            EntityIdCount = streamMask.EntityIdCount;
            EntityIdWeights = new float[EntityIdCount];
            for (int i = 0; i < EntityIdCount; ++i)
                EntityIdWeights[i] = streamMask.GetEntityIdWeight(i);
        }

        public int BoneCount { get; }

        public int TranslationCount { get; }
        public float[] TranslationWeights { get; }

        public int RotationCount { get; }
        public float[] RotationWeights { get; }

        public int ScaleCount { get; }
        public float[] ScaleWeights { get; }

        public int FloatCount { get; }
        public float[] FloatWeights { get; }

        public int IntCount { get; }
        public float[] IntWeights { get; }

        public int EntityIdCount { get; }

        public float[] EntityIdWeights { get; }
    };
}
