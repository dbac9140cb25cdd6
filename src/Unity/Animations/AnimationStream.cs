/*
 * Keeps one float-word buffer per rig and a typed pointer into it for each channel kind, placed at
 * the offsets held in the rig's bindings. Create allocates and owns the buffer, then fills it with
 * defaults. FromDefaultValues only points into the rig blob and owns nothing. Rotations are packed
 * four bones to a chunk, one lane per bone. Dispose frees only a buffer the stream owns.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.Mathematics;
using UnityEngine;

namespace Unity.Animations
{
    /// <summary>
    /// The values of every channel of a rig, in one buffer laid out by the rig's
    /// <see cref="BindingSet"/>: translations, scales and floats, then ints and entity ids, then
    /// rotations as <see cref="quaternion4"/> chunks. Translation, rotation and scale channel i of
    /// a bone is bone i.
    /// </summary>
    public unsafe struct AnimationStream : IDisposable
    {
        /// <summary>
        /// Create and FreeBuffer must pass the same size and alignment to AllocatorManager.
        /// </summary>
        const int k_BufferAlignment = 16;

        internal BlobAssetReference<RigDefinition> m_Rig;
        internal Ptr<float3> m_LocalTranslationData;
        internal Ptr<float3> m_LocalScaleData;
        internal Ptr<float> m_FloatData;
        internal Ptr<int> m_IntData;
        internal Ptr<EntityId> m_EntityIdData;
        internal Ptr<quaternion4> m_LocalRotationData;
        /// <summary>
        /// Set to Allocator.Invalid for a view, which tells Dispose not to free the buffer.
        /// </summary>
        Allocator m_Allocator;

        AnimationStream(BlobAssetReference<RigDefinition> rig, void* buffer, Allocator allocator)
        {
            ref var bindings = ref rig.Value.Bindings;
            // The binding offsets count float words, so adding them to a float pointer moves 4
            // bytes per unit.
            var words = (float*)buffer;
            m_Rig = rig;
            m_LocalTranslationData = new Ptr<float3>((float3*)(words + bindings.TranslationSamplesOffset));
            m_LocalScaleData = new Ptr<float3>((float3*)(words + bindings.ScaleSamplesOffset));
            m_FloatData = new Ptr<float>(words + bindings.FloatSamplesOffset);
            m_IntData = new Ptr<int>((int*)(words + bindings.IntSamplesOffset));
            m_EntityIdData = new Ptr<EntityId>((EntityId*)(words + bindings.EntityIdSamplesOffset));
            m_LocalRotationData = new Ptr<quaternion4>((quaternion4*)(words + bindings.RotationSamplesOffset));
            m_Allocator = allocator;
        }

        /// <summary>
        /// A stream with its own buffer, holding the rig's default values.
        /// </summary>
        public static AnimationStream Create(BlobAssetReference<RigDefinition> rig, Allocator allocator)
        {
            var length = rig.Value.Bindings.StreamSize;
            // The max with 1 keeps an empty rig from asking for zero elements. FreeBuffer applies
            // the same max, so the sizes agree.
            var buffer = AllocatorManager.Allocate(allocator, sizeof(float), k_BufferAlignment, math.max(length, 1));
            var stream = new AnimationStream(rig, buffer, allocator);
            stream.ResetToDefaultValues();
            return stream;
        }

        /// <summary>
        /// A read-only view of the rig's default values, in the rig blob itself; it owns nothing.
        /// </summary>
        public static AnimationStream FromDefaultValues(BlobAssetReference<RigDefinition> rig)
            => new AnimationStream(rig, rig.Value.DefaultValues.GetUnsafePtr(), Allocator.Invalid);

        public readonly BlobAssetReference<RigDefinition> RigDefinition => m_Rig;

        internal readonly ref RigDefinition Rig
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => ref m_Rig.Value;
        }

        /// <summary>
        /// Translations come first in the layout, so their pointer doubles as the start of the
        /// whole buffer for the reset and free calls.
        /// </summary>
        internal readonly void* Buffer => m_LocalTranslationData.m_Ptr;

        /// <summary>
        /// StreamSize is widened to long before the multiplication that turns words into bytes.
        /// </summary>
        public readonly void ResetToDefaultValues()
            => UnsafeUtility.MemCpy(Buffer, Rig.DefaultValues.GetUnsafePtr(), (long)Rig.Bindings.StreamSize * sizeof(float));

        /// <summary>
        /// Zero in every channel, except the rotations, which become the identity.
        /// </summary>
        public readonly void ResetToZero()
        {
            UnsafeUtility.MemClear(Buffer, (long)Rig.Bindings.StreamSize * sizeof(float));
            // MemClear leaves x, y and z at zero. Setting each chunk's w lanes to 1 then makes all
            // four rotations the identity (0, 0, 0, 1).
            for (var i = 0; i < Rig.Bindings.RotationDataChunkCount; i++)
                m_LocalRotationData.GetRW(i).w = new float4(1f);
        }

        public readonly float3 GetLocalToParentTranslation(int index) => m_LocalTranslationData.GetRO(index);
        public readonly void SetLocalToParentTranslation(int index, in float3 translation) => m_LocalTranslationData.Set(index, translation);
        public readonly float3 GetLocalToParentScale(int index) => m_LocalScaleData.GetRO(index);
        public readonly void SetLocalToParentScale(int index, in float3 scale) => m_LocalScaleData.Set(index, scale);

        public readonly quaternion GetLocalToParentRotation(int index)
        {
            // index >> 2 picks the chunk and index & 3 picks the lane. Bone 6, for example, is
            // lane 2 of chunk 1.
            ref var chunk = ref m_LocalRotationData.GetRW(index >> 2);
            var lane = index & 3;
            return new quaternion(chunk.x[lane], chunk.y[lane], chunk.z[lane], chunk.w[lane]);
        }

        public readonly void SetLocalToParentRotation(int index, in quaternion rotation)
        {
            // Only this bone's lane is written; the other three rotations in the chunk are left
            // untouched.
            ref var chunk = ref m_LocalRotationData.GetRW(index >> 2);
            var lane = index & 3;
            chunk.x[lane] = rotation.value.x;
            chunk.y[lane] = rotation.value.y;
            chunk.z[lane] = rotation.value.z;
            chunk.w[lane] = rotation.value.w;
        }

        public readonly TRS GetLocalToParentTRS(int index)
            => new TRS { t = GetLocalToParentTranslation(index), r = GetLocalToParentRotation(index), s = GetLocalToParentScale(index) };

        internal readonly void SetFloat(int index, float value) => m_FloatData.Set(index, value);
        internal readonly void SetInt(int index, int value) => m_IntData.Set(index, value);
        internal readonly void SetEntityId(int index, EntityId value) => m_EntityIdData.Set(index, value);

        /// <summary>
        /// Takes the root motion transform out of the root motion bone: the bone's transform in
        /// the space of the skeleton root becomes relative to (rootTranslation, rootRotation), and
        /// is written back as its local transform.
        /// </summary>
        internal readonly void ExtractRootMotionBone(float3 rootTranslation, quaternion rootRotation)
        {
            var bone = Rig.RootMotionBoneIndex;
            if (bone < 0)
                return;

            float3 parentPosition = float3.zero, parentScale = new float3(1f);
            var parentRotation = quaternion.identity;
            // The walk goes from the nearest parent up to the root. At each step the ancestor's
            // local transform is applied to the accumulated one (t + r * (s * p)), giving the
            // parent's transform in the skeleton root's space. Scale is accumulated per component.
            for (var i = Rig.Skeleton.ParentIndexes[bone]; i >= 0; i = Rig.Skeleton.ParentIndexes[i])
            {
                var local = GetLocalToParentTRS(i);
                parentPosition = local.t + math.mul(local.r, local.s * parentPosition);
                parentRotation = math.mul(local.r, parentRotation);
                parentScale *= local.s;
            }

            var inverseRoot = math.conjugate(rootRotation);
            // The bone's own local translation and rotation are taken into root space through the
            // accumulated parent transform.
            var position = parentPosition + math.mul(parentRotation, parentScale * GetLocalToParentTranslation(bone));
            var rotation = math.mul(parentRotation, GetLocalToParentRotation(bone));
            // The inverse root rotation is applied to the offset from rootTranslation, so the bone
            // is expressed relative to the root motion transform.
            position = math.mul(inverseRoot, position - rootTranslation);
            rotation = math.mul(inverseRoot, rotation);

            var inverseParent = math.conjugate(parentRotation);
            // The parent transform is undone: first its rotation, then its scale through rcpsafe.
            // The result is the bone's new local translation.
            SetLocalToParentTranslation(bone, math.mul(inverseParent, position - parentPosition) * MathUtility.rcpsafe(parentScale));
            SetLocalToParentRotation(bone, math.mul(inverseParent, rotation));
        }

        public void Dispose()
        {
            // Views from FromDefaultValues carry Allocator.Invalid, and a defaulted stream carries
            // the enum's default, so neither passes this test.
            if (m_Allocator > Allocator.None)
                FreeBuffer(Buffer, Rig.Bindings.StreamSize, m_Allocator);
            // Clearing the struct also clears m_Allocator, so a second Dispose frees nothing.
            this = default;
        }

        internal static void FreeBuffer(void* buffer, int length, Allocator allocator)
            => AllocatorManager.Free(allocator, buffer, sizeof(float), k_BufferAlignment, math.max(length, 1));
    }
}
