/*
 * PlayableBindings stores all clip-to-rig index pairs in one flat blob array, split into
 * contiguous segments in the order translation, scale, float, int, entity id, rotation. Each
 * property wraps one segment as a read-only view over the blob memory with Allocator.None. A
 * segment's length is the difference between consecutive offsets, so the offsets must never
 * decrease. CachedPoseHandle only carries a pose index.
 */
using Unity.Entities;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace Unity.Animations
{
    unsafe struct PlayableBindings
    {
        /// <summary>
        /// Pairs a binding's index in the clip with its index in the rig.
        /// </summary>
        public readonly struct MappedBinding
        {
            public readonly int ClipIndex;
            public readonly int RigIndex;

            internal MappedBinding(int clip, int rig)
            {
                ClipIndex = clip;
                RigIndex = rig;
            }
        }

        internal BlobArray<MappedBinding> m_BindingMap;
        /// <summary>
        /// For example, with 10 entries and offsets 3, 5, 5, 6, 8, the segments are translation 3,
        /// scale 2, float 0, int 1, entity id 2 and rotation 2.
        /// </summary>
        internal BindingInfo m_BindingInfo;

        internal struct BindingInfo
        {
            public int ScaleOffset;
            public int FloatOffset;
            public int IntOffset;
            public int EntityIdOffset;
            public int RotationOffset;
        }

        /// <summary>
        /// Translation has no stored offset: it starts at index 0 and ends at ScaleOffset.
        /// </summary>
        public NativeArray<MappedBinding>.ReadOnly TranslationBindingMap
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper.ConvertExistingDataToNativeArray<MappedBinding>(m_BindingMap.GetUnsafePtr(), m_BindingInfo.ScaleOffset, Allocator.None, true).AsReadOnly();
        }

        public NativeArray<MappedBinding>.ReadOnly ScaleBindingMap
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper.ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr() + m_BindingInfo.ScaleOffset, m_BindingInfo.FloatOffset - m_BindingInfo.ScaleOffset, Allocator.None, true).AsReadOnly();
        }

        public NativeArray<MappedBinding>.ReadOnly FloatBindingMap
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper.ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr() + m_BindingInfo.FloatOffset, m_BindingInfo.IntOffset - m_BindingInfo.FloatOffset, Allocator.None, true).AsReadOnly();
        }

        public NativeArray<MappedBinding>.ReadOnly IntBindingMap
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper.ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr() + m_BindingInfo.IntOffset, m_BindingInfo.EntityIdOffset - m_BindingInfo.IntOffset, Allocator.None, true).AsReadOnly();
        }

        public NativeArray<MappedBinding>.ReadOnly EntityIdBindingMap
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper.ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr() + m_BindingInfo.EntityIdOffset, m_BindingInfo.RotationOffset - m_BindingInfo.EntityIdOffset, Allocator.None, true).AsReadOnly();
        }

        /// <summary>
        /// Rotation is the last segment, so it runs from RotationOffset to the end of the array.
        /// </summary>
        public NativeArray<MappedBinding>.ReadOnly RotationBindingMap
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => CollectionHelper.ConvertExistingDataToNativeArray<MappedBinding>((MappedBinding*)m_BindingMap.GetUnsafePtr() + m_BindingInfo.RotationOffset, m_BindingMap.Length - m_BindingInfo.RotationOffset, Allocator.None, true).AsReadOnly();
        }
    }

    struct CachedPoseHandle
    {
        readonly internal int m_PoseIndex;

        public CachedPoseHandle(int poseIndex)
        {
            m_PoseIndex = poseIndex;
        }
    }
}
