using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Entities;
using Unity.Jobs;
using Unity.Mathematics;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Assertions;
using UnityEngine.Pool;
using Debug = UnityEngine.Debug;

namespace Unity.Animations
{
    /// <summary>
    /// Represents a data structure that holds the skeleton and animation channel data to create an entity that can be
    /// animated within an ECS system.
    /// </summary>
    [GenerateTestsForBurstCompatibility]
    [BurstCompile]
    public struct RigBuilder : IDisposable
    {
        /// <summary>
        /// The skeleton list is kept in parent-before-child order. Node 0 is the root with
        /// ParentIndex -1, and every other node's parent sits at a lower index. Bones carry their
        /// own translation, rotation and scale defaults, so the separate channel lists only hold
        /// ids that are not bones.
        /// </summary>
        internal NativeList<SkeletonNode> m_SkeletonNodes;
        internal NativeList<LocalTranslationChannel> m_TranslationChannels;
        internal NativeList<LocalRotationChannel> m_RotationChannels;
        internal NativeList<LocalScaleChannel> m_ScaleChannels;
        internal NativeList<FloatChannel> m_FloatChannels;
        internal NativeList<IntChannel> m_IntChannels;
        internal NativeList<EntityIdChannel> m_EntityIdChannels;
        internal NativeList<SocketNode> m_SocketNodes;
        internal NativeReference<StringHash> m_RootMotionBone;
        [MarshalAs(UnmanagedType.U1)]
        private bool m_IsCreated;

        /// <summary>
        /// GenericBinding.typeID value that CollectClipBindings treats as a transform binding.
        /// </summary>
        private const int k_TransformTypeID = 4;

        /// <summary>
        /// Initializes a new instance of the <see cref="RigBuilder"/> struct.
        /// </summary>
        /// <param name="allocator">Type of allocator.</param>
        public RigBuilder(Allocator allocator)
        {
            m_SkeletonNodes = new NativeList<SkeletonNode>(allocator);
            m_TranslationChannels = new NativeList<LocalTranslationChannel>(allocator);
            m_RotationChannels = new NativeList<LocalRotationChannel>(allocator);
            m_ScaleChannels = new NativeList<LocalScaleChannel>(allocator);
            m_FloatChannels = new NativeList<FloatChannel>(allocator);
            m_IntChannels = new NativeList<IntChannel>(allocator);
            m_EntityIdChannels = new NativeList<EntityIdChannel>(allocator);
            m_SocketNodes = new NativeList<SocketNode>(allocator);
            // Cleared so the root motion bone starts zeroed, the same state Clear restores.
            m_RootMotionBone = new NativeReference<StringHash>(allocator, NativeArrayOptions.ClearMemory);
            m_IsCreated = true;
        }

        /// <summary>
        /// Determines if the RigBuilder data is created.
        /// </summary>
        public readonly bool IsCreated => m_IsCreated;

        /// <summary>
        /// The root motion bone of the humanoid.
        /// </summary>
        public StringHash RootMotionBoneId
        {
            get => m_RootMotionBone.Value;
            readonly set
            {
                // NativeReference is a handle to shared memory, so writing Value through a local
                // copy updates the builder's storage. This is what lets a readonly setter store
                // the root motion bone.
                var rootMotionBone = m_RootMotionBone;
                rootMotionBone.Value = value;
            }
        }

        /// <summary>
        /// Adds a SkeletonNode to the rig.
        /// </summary>
        /// <param name="node">The node to add.</param>
        public void Add(in SkeletonNode node)
        {
            // The node will land at index Length, which is the index its ParentIndex is checked
            // against.
            ValidateSkeletonNode(node, m_SkeletonNodes.Length);

            m_SkeletonNodes.Add(node);
        }

        /// <summary>
        /// Gets the index of the bone with an identifier.
        /// </summary>
        /// <param name="id">Bone identifier.</param>
        /// <returns>
        /// Returns the index of the bone with an identifier, and -1 if the skeleton doesn't have a bone with the
        /// identifier.
        /// </returns>
        public int GetBoneIndex(StringHash id)
        {
            return FindIndex(m_SkeletonNodes, id);
        }

        /// <summary>
        /// Adds a channel of local translation values to the rig.
        /// </summary>
        /// <param name="channel">The channel to add.</param>
        public void Add(in LocalTranslationChannel channel)
        {
            ValidateIsNotBoneId(channel.Id);
            // -1 ignores no entry, so any existing channel of this type with the Id is a conflict.
            ValidateUniqueId(m_TranslationChannels, channel.Id, -1);
            m_TranslationChannels.Add(channel);
        }

        /// <summary>
        /// Adds a channel of local rotation values to the rig.
        /// </summary>
        /// <param name="channel">The channel to add.</param>
        public void Add(in LocalRotationChannel channel)
        {
            ValidateIsNotBoneId(channel.Id);
            ValidateUniqueId(m_RotationChannels, channel.Id, -1);
            m_RotationChannels.Add(channel);
        }

        /// <summary>
        /// Adds a channel of local scale values to the rig.
        /// </summary>
        /// <param name="channel">The channel to add.</param>
        public void Add(in LocalScaleChannel channel)
        {
            ValidateIsNotBoneId(channel.Id);
            ValidateUniqueId(m_ScaleChannels, channel.Id, -1);
            m_ScaleChannels.Add(channel);
        }

        /// <summary>
        /// Adds a channel of scalar float values to the rig.
        /// </summary>
        /// <param name="channel">The channel to add.</param>
        public void Add(in FloatChannel channel)
        {
            ValidateIsNotBoneId(channel.Id);
            ValidateUniqueId(m_FloatChannels, channel.Id, -1);
            m_FloatChannels.Add(channel);
        }

        /// <summary>
        /// Adds a channel of scalar integer values to the rig.
        /// </summary>
        /// <param name="channel">The channel to add.</param>
        public void Add(in IntChannel channel)
        {
            ValidateIsNotBoneId(channel.Id);
            ValidateUniqueId(m_IntChannels, channel.Id, -1);
            m_IntChannels.Add(channel);
        }

        /// <summary>
        /// Adds a channel of scalar entity identifier values to the rig.
        /// </summary>
        /// <param name="channel">The channel to add.</param>
        public void Add(in EntityIdChannel channel)
        {
            ValidateIsNotBoneId(channel.Id);
            ValidateUniqueId(m_EntityIdChannels, channel.Id, -1);
            m_EntityIdChannels.Add(channel);
        }

        /// <summary>
        /// Adds a socket node to the rig.
        /// </summary>
        /// <param name="socketNode">The socket node to add.</param>
        public void Add(in SocketNode socketNode)
        {
            ValidateUniqueSocketId(socketNode.Id);
            m_SocketNodes.Add(socketNode);
        }

        /// <summary>
        /// Gets the skeleton node with the identifier.
        /// </summary>
        /// <param name="id">Skeleton node identifier.</param>
        /// <param name="node">Skeleton node found with the identifier.</param>
        /// <returns>
        /// True if the skeleton node is in the rig.
        /// False if the skeleton node isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out SkeletonNode node)
        {
            var skeletonNodeIndex = FindIndex(m_SkeletonNodes, id);
            node = skeletonNodeIndex < 0 ? default : m_SkeletonNodes[skeletonNodeIndex];
            return skeletonNodeIndex >= 0;
        }

        /// <summary>
        /// Gets the skeleton node at the index.
        /// </summary>
        /// <param name="boneIndex">Skeleton node index.</param>
        /// <param name="node">Skeleton node at the index.</param>
        /// <returns>
        /// True if the index is valid.
        /// False if the index is invalid.
        /// </returns>
        public bool TryGet(int boneIndex, out SkeletonNode node)
        {
            // The unsigned cast wraps negative indices to large values, so one compare rejects
            // both negative and too-large indices.
            var exists = (uint) boneIndex < (uint) m_SkeletonNodes.Length;
            node = exists ? m_SkeletonNodes[boneIndex] : default;
            return exists;
        }

        /// <summary>
        /// Gets the channel of local translation values with the identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="channel">Channel found with the identifier.</param>
        /// <returns>
        /// True if the channel is in the rig.
        /// False if the channel isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out LocalTranslationChannel channel)
        {
            return TryGet(m_TranslationChannels, id, out channel);
        }

        /// <summary>
        /// Gets the channel of local rotation values with the identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="channel">Channel found with the identifier.</param>
        /// <returns>
        /// True if the channel is in the rig.
        /// False if the channel isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out LocalRotationChannel channel)
        {
            return TryGet(m_RotationChannels, id, out channel);
        }

        /// <summary>
        /// Gets the channel of local scale values with the identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="channel">Channel found with the identifier.</param>
        /// <returns>
        /// True if the channel is in the rig.
        /// False if the channel isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out LocalScaleChannel channel)
        {
            return TryGet(m_ScaleChannels, id, out channel);
        }

        /// <summary>
        /// Gets the channel of scalar float values with the identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="channel">Channel found with the identifier.</param>
        /// <returns>
        /// True if the channel is in the rig.
        /// False if the channel isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out FloatChannel channel)
        {
            return TryGet(m_FloatChannels, id, out channel);
        }

        /// <summary>
        /// Gets the channel of scalar integer values with the identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="channel">Channel found with the identifier.</param>
        /// <returns>
        /// True if the channel is in the rig.
        /// False if the channel isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out IntChannel channel)
        {
            return TryGet(m_IntChannels, id, out channel);
        }

        /// <summary>
        /// Gets the channel of scalar entity identifier values with the identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="channel">Channel found with the identifier.</param>
        /// <returns>
        /// True if the channel is in the rig.
        /// False if the channel isn't in the rig.
        /// </returns>
        public bool TryGet(StringHash id, out EntityIdChannel channel)
        {
            return TryGet(m_EntityIdChannels, id, out channel);
        }

        /// <summary>
        /// Replaces a SkeletonNode in the rig with the same identifier as a specified node.
        /// </summary>
        /// <param name="node">The node with the identifier of the node to replace.</param>
        /// <returns>
        /// True if the rig contains a skeleton node with the identifier, and the node replaced it.
        /// False if there isn't a node with the identifier.
        /// </returns>
        public bool Replace(in SkeletonNode node)
        {
            var nodeIndex = FindIndex(m_SkeletonNodes, node.Id);
            if (nodeIndex < 0)
                return false;

            // No validation runs here, so the new node's ParentIndex must itself keep the
            // parent-before-child order.
            m_SkeletonNodes[nodeIndex] = node;

            return true;
        }

        /// <summary>
        /// Replaces a channel of local translation values in the rig with the same identifier as a specified channel.
        /// </summary>
        /// <param name="channel">The channel with the identifier of the channel to replace.</param>
        /// <returns>
        /// True if the rig contains a channel of local translation values with the identifier, and the channel
        /// replaced it.
        /// False if there isn't a channel with the identifier.
        /// </returns>
        public bool Replace(in LocalTranslationChannel channel)
        {
            return Replace(m_TranslationChannels, channel);
        }

        /// <summary>
        /// Replaces a channel of local rotation values in the rig with the same identifier as a specified channel.
        /// </summary>
        /// <param name="channel">The channel with the identifier of the channel to replace.</param>
        /// <returns>
        /// True if the rig contains a channel of local rotation values with the identifier, and the channel replaced
        /// it.
        /// False if there isn't a channel with the identifier.
        /// </returns>
        public bool Replace(in LocalRotationChannel channel)
        {
            return Replace(m_RotationChannels, channel);
        }

        /// <summary>
        /// Replaces a channel of local scale values in the rig with the same identifier as a specified channel.
        /// </summary>
        /// <param name="channel">The channel with the identifier of the channel to replace.</param>
        /// <returns>
        /// True if the rig contains a channel of local scale values with the identifier, and the channel replaced
        /// it.
        /// False if there isn't a channel with the identifier.
        /// </returns>
        public bool Replace(in LocalScaleChannel channel)
        {
            return Replace(m_ScaleChannels, channel);
        }

        /// <summary>
        /// Replaces a channel of scalar float values in the rig with the same identifier as a specified channel.
        /// </summary>
        /// <param name="channel">The channel with the identifier of the channel to replace.</param>
        /// <returns>
        /// True if the rig contains a channel of scalar float values with the identifier, and the channel replaced
        /// it.
        /// False if there isn't a channel with the identifier.
        /// </returns>
        public bool Replace(in FloatChannel channel)
        {
            return Replace(m_FloatChannels, channel);
        }

        /// <summary>
        /// Replaces a channel of scalar integer values in the rig with the same identifier as a specified channel.
        /// </summary>
        /// <param name="channel">The channel with the identifier of the channel to replace.</param>
        /// <returns>
        /// True if the rig contains a channel of scalar integer values with the identifier, and the channel replaced
        /// it.
        /// False if there isn't a channel with the identifier.
        /// </returns>
        public bool Replace(in IntChannel channel)
        {
            return Replace(m_IntChannels, channel);
        }

        /// <summary>
        /// Replaces a channel of scalar entity identifier values in the rig with the same identifier as a specified
        /// channel.
        /// </summary>
        /// <param name="channel">The channel with the identifier of the channel to replace.</param>
        /// <returns>
        /// True if the rig contains a channel of scalar entity identifier values with the identifier, and the channel
        /// replaced it.
        /// False if there isn't a channel with the identifier.
        /// </returns>
        public bool Replace(in EntityIdChannel channel)
        {
            return Replace(m_EntityIdChannels, channel);
        }

        /// <summary>
        /// Removes a SkeletonNode that has the identifier of a specified node from the rig. Along with it, the rig
        /// removes all SkeletonNodes with it as an ancestor, as well as the
        /// animation channels and socket that each of them have.
        /// </summary>
        /// <param name="node">The node with the identifier.</param>
        /// <returns>
        /// True if the rig contains the SkeletonNode, and the method removed it.
        /// False if the rig doesn't contain the SkeletonNode.
        /// </returns>
        public bool Remove(in SkeletonNode node)
        {
            var nodeIndex = FindIndex(m_SkeletonNodes, node.Id);
            if (nodeIndex < 0)
                return false;

            var nodeCount = m_SkeletonNodes.Length;

            var removed = new NativeArray<bool>(nodeCount, Allocator.Temp);
            removed[nodeIndex] = true;

            // One forward pass finds the whole subtree because parents always sit at lower
            // indices, so node i's parent flag is already final when i is reached. Nodes before
            // nodeIndex cannot descend from it and stay false.
            for (var i = nodeIndex + 1; i < nodeCount; i++)
            {
                var parentIndex = m_SkeletonNodes[i].ParentIndex;
                removed[i] = parentIndex >= 0 && parentIndex < i && removed[parentIndex];
            }

            RemoveSkeletonNodes(removed);
            removed.Dispose();

            return true;
        }

        /// <summary>
        /// Removes the channel of local translation values that has the identifier of a specified channel from the
        /// rig.
        /// </summary>
        /// <param name="channel">The channel with the identifier.</param>
        /// <returns>
        /// True if the rig contains the channel of local translation values, and the method removed it.
        /// False if the rig doesn't contain the channel of local translation values.
        /// </returns>
        public bool Remove(in LocalTranslationChannel channel)
        {
            return Remove(m_TranslationChannels, channel.Id);
        }

        /// <summary>
        /// Removes the channel of local rotation values that has the identifier of a specified channel from the
        /// rig.
        /// </summary>
        /// <param name="channel">The channel with the identifier.</param>
        /// <returns>
        /// True if the rig contains the channel of local rotation values, and the method removed it.
        /// False if the rig doesn't contain the channel of local rotation values.
        /// </returns>
        public bool Remove(in LocalRotationChannel channel)
        {
            return Remove(m_RotationChannels, channel.Id);
        }

        /// <summary>
        /// Removes the channel of local scale values that has the identifier of a specified channel from the
        /// rig.
        /// </summary>
        /// <param name="channel">The channel with the identifier.</param>
        /// <returns>
        /// True if the rig contains the channel of local scale values, and the method removed it.
        /// False if the rig doesn't contain the channel of local scale values.
        /// </returns>
        public bool Remove(in LocalScaleChannel channel)
        {
            return Remove(m_ScaleChannels, channel.Id);
        }

        /// <summary>
        /// Removes the channel of scalar float scale values that has the identifier of a specified channel from the
        /// rig.
        /// </summary>
        /// <param name="channel">The channel with the identifier.</param>
        /// <returns>
        /// True if the rig contains the channel of scalar float scale values, and the method removed it.
        /// False if the rig doesn't contain the channel of scalar float scale values.
        /// </returns>
        public bool Remove(in FloatChannel channel)
        {
            return Remove(m_FloatChannels, channel.Id);
        }

        /// <summary>
        /// Removes the channel of scalar integer values that has the identifier of a specified channel from the
        /// rig.
        /// </summary>
        /// <param name="channel">The channel with the identifier.</param>
        /// <returns>
        /// True if the rig contains the channel of scalar integer values, and the method removed it.
        /// False if the rig doesn't contain the channel of scalar integer values.
        /// </returns>
        public bool Remove(in IntChannel channel)
        {
            return Remove(m_IntChannels, channel.Id);
        }

        /// <summary>
        /// Removes the channel of scalar entity identifier values that has the identifier of a specified channel from
        /// the rig.
        /// </summary>
        /// <param name="channel">The channel with the identifier.</param>
        /// <returns>
        /// True if the rig contains the channel of scalar entity identifier values, and the method removed it.
        /// False if the rig doesn't contain the channel of scalar entity identifier values.
        /// </returns>
        public bool Remove(in EntityIdChannel channel)
        {
            return Remove(m_EntityIdChannels, channel.Id);
        }

        /// <summary>
        /// Removes all SocketNodes with the identifier of a specified node.
        /// </summary>
        /// <param name="socketNode">The node with the identifier.</param>
        /// <returns>
        /// True if the rig contains any SocketNode with the identifier, and the method removed them.
        /// False if the rig doesn't contain any SocketNode with the identifier.
        /// </returns>
        public bool Remove(in SocketNode socketNode)
        {
            var removedAny = false;
            // Walks backward so RemoveAt doesn't shift entries not yet visited. Every socket with
            // the id is removed, since duplicate ids are only rejected when collection checks are
            // on.
            for (var i = m_SocketNodes.Length - 1; i >= 0; i--)
            {
                var node = m_SocketNodes[i];
                if (node.Id.Equals(socketNode.Id))
                {
                    m_SocketNodes.RemoveAt(i);
                    removedAny = true;
                }
            }
            return removedAny;
        }

        /// <summary>
        /// Gets or sets the default translation value of a bone at an index in the skeleton.
        /// </summary>
        /// <param name="boneIndex">Skeleton node index.</param>
        /// <param name="translation">
        /// Translation value at an index in the skeleton, if the index is valid. The default value is 0.
        /// </param>
        /// <returns>True if the index is valid.</returns>
        public bool TrySetBoneDefaultTranslation(int boneIndex, float3 translation)
        {
            if ((uint) boneIndex >= (uint) m_SkeletonNodes.Length)
                return false;

            // ElementAt returns a reference, so the write lands in the list rather than in a copy.
            m_SkeletonNodes.ElementAt(boneIndex).LocalTranslationDefaultValue = translation;
            return true;
        }

        /// <summary>
        /// Gets or sets the default rotation value of a bone at an index in the skeleton.
        /// </summary>
        /// <param name="boneIndex">Skeleton node index.</param>
        /// <param name="rotation">
        /// Rotation value at an index in the skeleton, if the index is valid. The default value is a zero quaternion.
        /// </param>
        /// <returns>True if the index is valid.</returns>
        public bool TrySetBoneDefaultRotation(int boneIndex, quaternion rotation)
        {
            if ((uint) boneIndex >= (uint) m_SkeletonNodes.Length)
                return false;

            m_SkeletonNodes.ElementAt(boneIndex).LocalRotationDefaultValue = rotation;
            return true;
        }

        /// <summary>
        /// Gets or sets the default scale value of a bone at an index in the skeleton.
        /// </summary>
        /// <param name="boneIndex">Skeleton node index.</param>
        /// <param name="scale">
        /// Scale value at an index in the skeleton, if the index is valid. The default value is 0.
        /// </param>
        /// <returns>True if the index is valid.</returns>
        public bool TrySetBoneDefaultScale(int boneIndex, float3 scale)
        {
            if ((uint) boneIndex >= (uint) m_SkeletonNodes.Length)
                return false;

            m_SkeletonNodes.ElementAt(boneIndex).LocalScaleDefaultValue = scale;
            return true;
        }

        /// <summary>
        /// Gets or sets the default translation value of a channel of local translation values in the rig with an
        /// identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="translation">Translation value of a channel with the identifier, if a channel of local
        /// translation values with the identifier is in the rig. The default value is 0.</param>
        /// <returns>True if a channel of local translation values with the identifier is in the rig.</returns>
        public bool TrySetDefaultTranslation(StringHash id, float3 translation)
        {
            var channelIndex = FindIndex(m_TranslationChannels, id);
            if (channelIndex < 0)
                return false;

            m_TranslationChannels.ElementAt(channelIndex).DefaultValue = translation;
            return true;
        }

        /// <summary>
        /// Gets or sets the default rotation value of a channel of local rotation values in the rig with an
        /// identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="rotation">Rotation value of a channel with the identifier, if a channel of local rotation
        /// values with the identifier is in the rig. The default value is a zero quaternion.</param>
        /// <returns>True if a channel of local rotation values with the identifier is in the rig.</returns>
        public bool TrySetDefaultRotation(StringHash id, quaternion rotation)
        {
            var channelIndex = FindIndex(m_RotationChannels, id);
            if (channelIndex < 0)
                return false;

            m_RotationChannels.ElementAt(channelIndex).DefaultValue = rotation;
            return true;
        }

        /// <summary>
        /// Gets or sets the default scale value of a channel of local scale values in the rig with an identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="scale">Scale value of a channel with the identifier, if a channel of local scale values with
        /// the identifier is in the rig. The default value is 0.</param>
        /// <returns>True if a channel of local scale values with the identifier is in the rig.</returns>
        public bool TrySetDefaultScale(StringHash id, float3 scale)
        {
            var channelIndex = FindIndex(m_ScaleChannels, id);
            if (channelIndex < 0)
                return false;

            m_ScaleChannels.ElementAt(channelIndex).DefaultValue = scale;
            return true;
        }

        /// <summary>
        /// Gets or sets the default value of a channel of scalar float values in the rig with an identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="value">Value of a channel with the identifier, if a channel of scalar float values with
        /// the identifier is in the rig. The default value is 0.f.</param>
        /// <returns>True if a channel of scalar float values with the identifier is in the rig.</returns>
        public bool TrySetDefaultFloat(StringHash id, float value)
        {
            var channelIndex = FindIndex(m_FloatChannels, id);
            if (channelIndex < 0)
                return false;

            m_FloatChannels.ElementAt(channelIndex).DefaultValue = value;
            return true;
        }

        /// <summary>
        /// Gets or sets the default value of a channel of scalar integer values in the rig with an identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="value">Value of a channel with the identifier, if a channel of scalar integer values with
        /// the identifier is in the rig. The default value is 0.</param>
        /// <returns>True if a channel of scalar integer values with the identifier is in the rig.</returns>
        public bool TrySetDefaultInt(StringHash id, int value)
        {
            var channelIndex = FindIndex(m_IntChannels, id);
            if (channelIndex < 0)
                return false;

            m_IntChannels.ElementAt(channelIndex).DefaultValue = value;
            return true;
        }

        /// <summary>
        /// Gets or sets the default value of a channel of scalar entity identifier values in the rig with an
        /// identifier.
        /// </summary>
        /// <param name="id">Channel identifier.</param>
        /// <param name="value">Value of a channel with the identifier, if a channel of scalar entity identifier values
        /// with the identifier is in the rig. The default value is 0.</param>
        /// <returns>True if a channel of scalar entity identifier values with the identifier is in the rig.</returns>
        public bool TrySetDefaultEntityId(StringHash id, EntityId value)
        {
            var channelIndex = FindIndex(m_EntityIdChannels, id);
            if (channelIndex < 0)
                return false;

            m_EntityIdChannels.ElementAt(channelIndex).DefaultValue = value;
            return true;
        }

        /// <summary>
        /// Removes everything from the rig.
        /// </summary>
        public readonly void Clear()
        {
            // Clear does nothing on an uncreated builder. It can be readonly because it only
            // writes through the container handles.
            if (!IsCreated)
                return;

            var rootMotionBone = m_RootMotionBone;
            rootMotionBone.Value = default;
            m_SkeletonNodes.Clear();
            m_TranslationChannels.Clear();
            m_RotationChannels.Clear();
            m_ScaleChannels.Clear();
            m_FloatChannels.Clear();
            m_EntityIdChannels.Clear();
            m_IntChannels.Clear();
            m_SocketNodes.Clear();
        }

        /// <summary>
        /// Cleans up any resources created by the RigBuilder.
        /// </summary>
        public void Dispose()
        {
            // Repeat calls do nothing, but only this copy's flag is cleared. Other copies of the
            // struct still hold handles to the disposed containers.
            if (!IsCreated)
                return;

            m_SkeletonNodes.Dispose();
            m_TranslationChannels.Dispose();
            m_RotationChannels.Dispose();
            m_ScaleChannels.Dispose();
            m_FloatChannels.Dispose();
            m_IntChannels.Dispose();
            m_EntityIdChannels.Dispose();
            m_SocketNodes.Dispose();
            m_RootMotionBone.Dispose();

            m_IsCreated = false;
        }

        /// <summary>
        /// Converts RigBuilder to a RigDefinition.
        /// </summary>
        /// <param name="allocator">Allocator used for the resulting conversion.</param>
        /// <returns>RigDefinition</returns>
        public BlobAssetReference<RigDefinition> ToRigDefinition(Allocator allocator)
        {
            BlobAssetReference<RigDefinition> rig = default;
            // The allocator enters the Burst-compiled method as an int and is cast back there. The
            // result comes back through the ref parameter.
            CreateRigDefinition(ref this, ref rig, (int)allocator);
            return rig;
        }

        /// <summary>
        /// Bakes the builder into a blob holding the skeleton arrays, per-kind binding ids, one
        /// packed default value stream, sockets and the root motion bone index. The blob is a
        /// separate allocation, so the builder can be disposed afterwards.
        /// </summary>
        [BurstCompile]
        static void CreateRigDefinition(ref RigBuilder rigBuilderData, ref BlobAssetReference<RigDefinition> result, int allocator)
        {
            // The builder is disposed in finally so a throw while baking doesn't leak the TempJob
            // allocation. The created blob uses the caller's allocator and outlives it.
            var blobBuilder = new BlobBuilder(Allocator.TempJob);
            try
            {
                using var translationChannels = new NativeList<LocalTranslationChannel>(Allocator.TempJob);
                using var rotationChannels = new NativeList<LocalRotationChannel>(Allocator.TempJob);
                using var scaleChannels = new NativeList<LocalScaleChannel>(Allocator.TempJob);
                // Bone channels go first, so bone i's translation, rotation and scale bindings sit
                // at index i of their lists. Channels added explicitly follow after them.
                GetAnimationChannels(rigBuilderData.m_SkeletonNodes, translationChannels, rotationChannels, scaleChannels);
                GetAnimationChannels(rigBuilderData.m_TranslationChannels, translationChannels);
                GetAnimationChannels(rigBuilderData.m_RotationChannels, rotationChannels);
                GetAnimationChannels(rigBuilderData.m_ScaleChannels, scaleChannels);

                ref var rigDefinition = ref blobBuilder.ConstructRoot<RigDefinition>();

                InitializeSkeletonNodes(ref blobBuilder, rigBuilderData.m_SkeletonNodes, ref rigDefinition.Skeleton.ParentIndexes, ref rigDefinition.Skeleton.Ids);

                // Binding ids are written in the same list order as the default values below, so
                // binding k of a kind and its default share index k.
                InitializeBindings(ref blobBuilder, translationChannels, ref rigDefinition.Bindings.TranslationBindings);
                InitializeBindings(ref blobBuilder, scaleChannels, ref rigDefinition.Bindings.ScaleBindings);
                InitializeBindings(ref blobBuilder, rigBuilderData.m_FloatChannels, ref rigDefinition.Bindings.FloatBindings);
                InitializeBindings(ref blobBuilder, rigBuilderData.m_IntChannels, ref rigDefinition.Bindings.IntBindings);
                InitializeBindings(ref blobBuilder, rotationChannels, ref rigDefinition.Bindings.RotationBindings);
                InitializeBindings(ref blobBuilder, rigBuilderData.m_EntityIdChannels, ref rigDefinition.Bindings.EntityIdBindings);

                // The channel counts must be final here, because the sample offsets, chunk count
                // and StreamSize this fills in are read by the allocation and writes that follow.
                rigDefinition.SetupBindingSet(translationChannels.Length, rotationChannels.Length, scaleChannels.Length,
                    rigBuilderData.m_FloatChannels.Length, rigBuilderData.m_IntChannels.Length, rigBuilderData.m_EntityIdChannels.Length);

                var arrayBuilder = blobBuilder.Allocate(ref rigDefinition.DefaultValues, rigDefinition.Bindings.StreamSize);

                InitializeDefaultValues<LocalTranslationChannel, float3>(rigDefinition.Bindings.TranslationSamplesOffset, ref arrayBuilder, translationChannels);
                InitializeDefaultValues<LocalScaleChannel, float3>(rigDefinition.Bindings.ScaleSamplesOffset, ref arrayBuilder, scaleChannels);
                InitializeDefaultValues<FloatChannel, float>(rigDefinition.Bindings.FloatSamplesOffset, ref arrayBuilder, rigBuilderData.m_FloatChannels);
                InitializeDefaultValues<IntChannel, int>(rigDefinition.Bindings.IntSamplesOffset, ref arrayBuilder, rigBuilderData.m_IntChannels);
                InitializeDefaultValues<EntityIdChannel, EntityId>(rigDefinition.Bindings.EntityIdSamplesOffset, ref arrayBuilder, rigBuilderData.m_EntityIdChannels);
                InitializeDefaultRotationValues(rigDefinition.Bindings.RotationSamplesOffset, rigDefinition.Bindings.RotationDataChunkCount, ref arrayBuilder, rotationChannels);

                InitializeSocketValues(ref blobBuilder, rigBuilderData.m_SocketNodes, ref rigDefinition.SocketValues);

                // With no bones the rig has no root motion bone (-1). With bones but no id set,
                // the root at index 0 is used. Otherwise the bone is looked up by id, and an id
                // that matches no bone yields -1.
                if (rigBuilderData.m_SkeletonNodes.IsEmpty)
                    rigDefinition.RootMotionBoneIndex = -1;
                else if (StringHash.IsNullOrEmpty(rigBuilderData.m_RootMotionBone.Value))
                    rigDefinition.RootMotionBoneIndex = 0;
                else
                    rigDefinition.RootMotionBoneIndex = FindSkeletonNodeIndex(rigBuilderData.m_SkeletonNodes, rigBuilderData.m_RootMotionBone.Value);

                result = blobBuilder.CreateBlobAssetReference<RigDefinition>((Allocator)allocator);
            }
            finally
            {
                blobBuilder.Dispose();
            }
        }

        static void GetAnimationChannels(NativeList<SkeletonNode> skeletonNodes,
            NativeList<LocalTranslationChannel> translationChannels, NativeList<LocalRotationChannel> rotationChannels,
            NativeList<LocalScaleChannel> scaleChannels)
        {
            for (var i = 0; i < skeletonNodes.Length; i++)
            {
                var translationChannel = new LocalTranslationChannel
                {
                    Id = skeletonNodes[i].Id, DefaultValue = skeletonNodes[i].LocalTranslationDefaultValue,
                };
                if (!translationChannels.Contains(translationChannel))
                {
                    translationChannels.Add(translationChannel);
                }
                var rotationChannel = new LocalRotationChannel
                {
                    Id = skeletonNodes[i].Id, DefaultValue = skeletonNodes[i].LocalRotationDefaultValue,
                };
                if (!rotationChannels.Contains(rotationChannel))
                {
                    rotationChannels.Add(rotationChannel);
                }
                var scaleChannel = new LocalScaleChannel
                {
                    Id = skeletonNodes[i].Id, DefaultValue = skeletonNodes[i].LocalScaleDefaultValue,
                };
                if (!scaleChannels.Contains(scaleChannel))
                {
                    scaleChannels.Add(scaleChannel);
                }
            }
        }

        /// <summary>
        /// Contains uses T's IEquatable equality, so an entry is dropped only when it is equal to
        /// one already kept.
        /// </summary>
        static void GetAnimationChannels<T>(NativeList<T> animationChannels, NativeList<T> filteredAnimationChannels) where T : unmanaged, IEquatable<T>
        {
            for (int i = 0; i != animationChannels.Length; ++i)
            {
                var value = animationChannels[i];
                if (false == filteredAnimationChannels.Contains(value))
                {
                    filteredAnimationChannels.Add( value );
                }
            }
        }

        static int FindSkeletonNodeIndex(NativeList<SkeletonNode> skeletonNodes, StringHash id)
        {
            for (var i = 0; i < skeletonNodes.Length; i++)
            {
                if (skeletonNodes[i].Id == id)
                    return i;
            }

            return -1;
        }

        static bool ContainsChannel<T>(NativeList<T> channels, StringHash id)
            where T : unmanaged, IAnimationChannel
        {
            for (var i = 0; i < channels.Length; i++)
            {
                if (channels[i].Id == id)
                    return true;
            }
            return false;
        }

        static void InitializeSkeletonNodes(ref BlobBuilder blobBuilder, NativeList<SkeletonNode> skeletonNodes, ref BlobArray<int> parentIndices, ref BlobArray<StringHash> skeletonIds)
        {
            // An empty or unallocated skeleton leaves both blob arrays at their default, with zero
            // length.
            if (!skeletonNodes.IsCreated || skeletonNodes.Length == 0)
                return;

            var parentIndexBuilder = blobBuilder.Allocate(ref parentIndices, skeletonNodes.Length);
            var skeletonIdBuilder = blobBuilder.Allocate(ref skeletonIds, skeletonNodes.Length);

            for (int i = 0; i < skeletonNodes.Length; ++i)
            {
                parentIndexBuilder[i] = skeletonNodes[i].ParentIndex;
                skeletonIdBuilder[i] = skeletonNodes[i].Id;
            }
        }

        static void InitializeBindings<T>(ref BlobBuilder blobBuilder, NativeList<T> animationChannels, ref BlobArray<StringHash> bindings)
            where T : unmanaged, IAnimationChannel
        {
            if (!animationChannels.IsCreated || animationChannels.Length == 0)
                return;

            var bindsBuilder = blobBuilder.Allocate(ref bindings, animationChannels.Length);

            for (int i = 0; i < animationChannels.Length; ++i)
                bindsBuilder[i] = animationChannels[i].Id;
        }

        static unsafe void InitializeDefaultValues<TChannel, TData>(int index, ref BlobBuilderArray<AnimatedData> arrayBuilder, NativeList<TChannel> animationChannels)
            where TChannel : unmanaged, IAnimationChannel<TData>
            where TData : unmanaged
        {
            if (!animationChannels.IsCreated || animationChannels.Length == 0)
                return;

            // The offset counts 4-byte words from the start of the stream, not TData elements. An
            // offset of 6 starts at byte 24, and a float3 block then takes 3 words per channel.
            var buffer = (TData*)((int*)arrayBuilder.GetUnsafePtr() + index);

            for (int i = 0; i < animationChannels.Length; ++i)
                buffer[i] = animationChannels[i].DefaultValue;
        }

        static unsafe void InitializeDefaultRotationValues(int index, int rotationDataChunkCount, ref BlobBuilderArray<AnimatedData> arrayBuilder, NativeList<LocalRotationChannel> rotationChannels)
        {
            if (rotationChannels.IsEmpty)
                return;

            var totalLength = 0;
            if (rotationChannels.IsCreated)
                totalLength += rotationChannels.Length;

            using var initRotations = new NativeList<quaternion>(totalLength, Allocator.Temp);

            if (rotationChannels.IsCreated)
            {
                for (int i = 0; i < rotationChannels.Length; ++i)
                {
                    var local = rotationChannels[i];
                    var defaultValue = local.DefaultValue;
                    initRotations.Add(defaultValue);
                }
            }

            // Rotations are stored as quaternion4 chunks: four quaternions per chunk, with x, y, z
            // and w each in their own 4-lane vector. The chunks start at the same kind of word
            // offset as the other blocks.
            var buffer = (quaternion4*)((int*)arrayBuilder.GetUnsafePtr() + index);
            // Number of full chunks of four. Example: 6 rotation channels give 1 full chunk,
            // holding channels 0 to 3.
            var length = initRotations.Length >> 2;

            for (int i = 0; i < length; ++i)
            {
                var offset = i << 2;

                // normalizesafe scales each default to unit length and returns identity when the
                // length is too small to invert. A zero quaternion default is therefore stored as
                // identity.
                buffer[i] = new quaternion4(
                    math.normalizesafe(initRotations[offset]),
                    math.normalizesafe(initRotations[offset + 1]),
                    math.normalizesafe(initRotations[offset + 2]),
                    math.normalizesafe(initRotations[offset + 3]));
            }

            // The 0 to 3 leftover channels go one lane at a time into the next chunk. With 6
            // channels, i = 4 writes chunk 1 lane 0, and i = 5 writes chunk 1 lane 1.
            for (int i = length << 2; i < initRotations.Length; ++i)
            {
                var index2 = i >> 2;
                var index3 = i & 3;

                var value = math.normalizesafe(initRotations[i]);
                ref var q = ref UnsafeUtility.AsRef<quaternion4>(buffer + index2);
                q.x[index3] = value.value.x;
                q.y[index3] = value.value.y;
                q.z[index3] = value.value.z;
                q.w[index3] = value.value.w;
            }

            {
                // Lanes past the last channel, up to RotationDataChunkCount chunks, are filled
                // with the identity quaternion (0, 0, 0, 1). With 6 channels and 2 chunks, lanes 2
                // and 3 of chunk 1 become identity.
                var length2 = rotationDataChunkCount * 4;
                for (int i = initRotations.Length; i < length2; ++i)
                {
                    var index2 = i >> 2;
                    var index3 = i & 3;

                    ref var q = ref UnsafeUtility.AsRef<quaternion4>(buffer + index2);
                    q.x[index3] = 0;
                    q.y[index3] = 0;
                    q.z[index3] = 0;
                    q.w[index3] = 1;
                }
            }
        }

        static unsafe void InitializeSocketValues(ref BlobBuilder blobBuilder, NativeList<SocketNode> socketNodes, ref BlobArray<SocketNode> socketValues)
        {
            if (!socketNodes.IsCreated || socketNodes.Length == 0)
                return;

            var socketValuesArray = blobBuilder.Allocate(ref socketValues, socketNodes.Length);
            // Socket nodes are copied byte for byte, so their BoneParentIndex values are stored
            // exactly as they stand in the builder.
            var sizeOfBuffer = UnsafeUtility.SizeOf<SocketNode>() * socketNodes.Length;
            UnsafeUtility.MemCpy(socketValuesArray.GetUnsafePtr(), socketNodes.GetUnsafePtr(), sizeOfBuffer);
        }

        static int FindIndex(NativeList<SkeletonNode> nodes, StringHash id)
        {
            for (var i = 0; i < nodes.Length; i++)
            {
                var node = nodes[i];
                if (node.Id.Equals(id))
                {
                    return i;
                }
            }
            return -1;
        }

        static int FindIndex<T>(NativeList<T> channels, StringHash id)
            where T : unmanaged, IAnimationChannel
        {
            for (var i = 0; i < channels.Length; i++)
            {
                if (channels[i].Id.Equals(id))
                {
                    return i;
                }
            }
            return -1;
        }

        static bool TryGet<T>(NativeList<T> channels, StringHash id, out T channel)
            where T : unmanaged, IAnimationChannel
        {
            var channelIndex = FindIndex(channels, id);
            channel = channelIndex < 0 ? default : channels[channelIndex];
            return channelIndex >= 0;
        }

        static bool Replace<T>(NativeList<T> channels, in T channel)
            where T : unmanaged, IAnimationChannel
        {
            var i = FindIndex(channels, channel.Id);
            if (i < 0)
                return false;

            channels[i] = channel;
            return true;
        }

        static bool Remove<T>(NativeList<T> channels, StringHash id)
            where T : unmanaged, IAnimationChannel
        {
            var removedAny = false;
            // Walks backward for the same reason as socket removal, and removes every entry with
            // the id.
            for (var i = channels.Length - 1; i >= 0; i--)
            {
                if (channels[i].Id.Equals(id))
                {
                    channels.RemoveAt(i);
                    removedAny = true;
                }
            }
            return removedAny;
        }

        void RemoveSkeletonNodes(NativeArray<bool> removed)
        {
            var nodeCount = m_SkeletonNodes.Length;

            var oldIndexToNewIndex = new NativeArray<int>(nodeCount, Allocator.Temp);

            var numRemaining = 0;
            for (var i = 0; i < nodeCount; i++)
            {
                // Maps each old index to its index after compaction, or to -1 when the node is
                // removed. Example: removed = [false, true, false, true, false] gives [0, -1, 1,
                // -1, 2], with 3 nodes remaining.
                oldIndexToNewIndex[i] = removed[i] ? -1 : numRemaining++;
            }

            for (var i = 0; i < nodeCount; i++)
            {
                if (removed[i])
                    continue;

                var node = m_SkeletonNodes[i];
                if (node.ParentIndex >= 0 && node.ParentIndex < nodeCount)
                {
                    // With parents before children, every descendant of a removed node is removed
                    // too. A kept node's parent is therefore also kept and maps to a valid new
                    // index.
                    node.ParentIndex = oldIndexToNewIndex[node.ParentIndex];
                }

                // Compacting in place works because a new index is never greater than the old one.
                // In ascending order, a write only lands on a slot that has already been read.
                m_SkeletonNodes[oldIndexToNewIndex[i]] = node;
            }

            // Drops the tail left over after compaction.
            m_SkeletonNodes.Resize(numRemaining, NativeArrayOptions.ClearMemory);

            // Walking backward keeps the indices of unvisited sockets valid while RemoveAt shifts
            // later entries. Sockets on a removed bone are dropped, and the others get their
            // bone's new index. A BoneParentIndex outside the old node range is left as it stands.
            for (var i = m_SocketNodes.Length - 1; i >= 0; --i)
            {
                var boneParentIndex = m_SocketNodes[i].BoneParentIndex;
                if (boneParentIndex >= 0 && boneParentIndex < nodeCount)
                {
                    if (removed[boneParentIndex])
                        m_SocketNodes.RemoveAt(i);
                    else
                        m_SocketNodes.ElementAt(i).BoneParentIndex = oldIndexToNewIndex[boneParentIndex];
                }
            }

            oldIndexToNewIndex.Dispose();
        }

        static bool ContainsId(NativeList<SkeletonNode> nodes, StringHash id, int ignoredIndex)
        {
            for (var i = 0; i < nodes.Length; i++)
            {
                if (i != ignoredIndex)
                {
                    var node = nodes[i];
                    if (node.Id.Equals(id))
                        return true;
                }
            }
            return false;
        }

        static bool ContainsId<T>(NativeList<T> channels, StringHash id, int ignoredIndex)
            where T : unmanaged, IAnimationChannel
        {
            for (var i = 0; i < channels.Length; i++)
            {
                if (i != ignoredIndex)
                {
                    if (channels[i].Id.Equals(id))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The Validate methods carry Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS"). Without that
        /// symbol their calls are compiled out, and Add accepts any node or channel unchecked.
        /// </summary>
        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        void ValidateSkeletonNode(in SkeletonNode node, int index)
        {
            if (index == 0 && node.ParentIndex != -1)
            {
                throw new ArgumentException(
                    $"SkeletonNode[0] has an invalid ParentIndex '{node.ParentIndex}': The first SkeletonNode is the root, " +
                    "so its ParentIndex must be -1.");
            }

            // Requiring the parent at a lower index keeps the list in parent-before-child order,
            // which Remove and RemoveSkeletonNodes rely on.
            if (index > 0 && (node.ParentIndex < 0 || node.ParentIndex >= index))
            {
                throw new ArgumentException(
                    $"SkeletonNode[{index}] has an invalid ParentIndex '{node.ParentIndex}': The parent must be a " +
                    $"SkeletonNode with a lower index, between 0 and {index - 1}.");
            }

            var skeletonNode = node;
            // index is the slot the node will take, one past the last existing node, so no entry
            // is skipped by the ignore index.
            if (ContainsId(m_SkeletonNodes, skeletonNode.Id, index))
            {
                throw new ArgumentException($"SkeletonNode[{index}] has the same Id as another SkeletonNode.");
            }

            // At bake time a bone yields translation, rotation and scale channels with its own Id.
            // An explicit channel of those kinds with the same Id would duplicate them.
            if (ContainsId(m_TranslationChannels, node.Id, -1) ||
                ContainsId(m_RotationChannels, node.Id, -1) ||
                ContainsId(m_ScaleChannels, node.Id, -1))
            {
                throw new ArgumentException($"SkeletonNode[{index}] has the same Id as a translation, rotation, or scale channel. A bone already has these channels.");
            }
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        void ValidateIsNotBoneId(StringHash id)
        {
            // This check runs for every channel kind, so float, int and entity id channels cannot
            // share an Id with a bone either.
            if (ContainsId(m_SkeletonNodes, id, -1))
            {
                throw new ArgumentException(
                    "A SkeletonNode has the Id of the channel. A bone already has a translation, rotation, and scale channel.");
            }
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        static void ValidateUniqueId<T>(NativeList<T> channels, StringHash id, int index)
            where T : unmanaged, IAnimationChannel
        {
            if (ContainsId(channels, id, index))
            {
                throw new ArgumentException("The RigBuilder already " +
                    "has a channel of this type with the same Id.");
            }
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        void ValidateUniqueSocketId(StringHash id)
        {
            for (var i = 0; i < m_SocketNodes.Length; i++)
            {
                var node = m_SocketNodes[i];
                if (node.Id.Equals(id))
                {
                    throw new ArgumentException($"SocketNode[{i}] already has the same Id.");
                }
            }
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        void ValidateSkeletonData()
        {
            if (m_SkeletonNodes.IsEmpty)
                return;

            var skeletonSize = m_SkeletonNodes.Length;

            if (skeletonSize > 0 && m_SkeletonNodes[0].ParentIndex != -1)
            {
                throw new ArgumentException("First skeleton node is expected to be the root node.");
            }

            // Start at index 1 because the first node is the root, so it doesn't have a parent to validate.
            for (var i = 1; i < skeletonSize; i++)
            {
                ref var node = ref m_SkeletonNodes.ElementAt(i);
                if (node.ParentIndex == -1)
                {
                    throw new ArgumentException($"SkeletonNode[{i}] has an invalid ParentIndex: " +
                        $"You can have only one root node in your skeleton.");
                }

                if (node.ParentIndex == i)
                {
                    throw new ArgumentException($"SkeletonNode[{i}] has an invalid ParentIndex '{node.ParentIndex}': " +
                        "The SkeletonNode parent cannot be itself.");
                }

                if (node.ParentIndex < 0 || node.ParentIndex >= skeletonSize)
                {
                    throw new ArgumentOutOfRangeException($"SkeletonNode[{i}] has an invalid ParentIndex '{node.ParentIndex}': " +
                        $"value must be between 0 and {skeletonSize - 1}.");
                }

                if (node.ParentIndex > i)
                {
                    throw new ArgumentException($"SkeletonNode[{i}] has an invalid ParentIndex '{node.ParentIndex}': You must " +
                        "add the parent of a SkeletonNode before the SkeletonNode.");
                }
            }
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        private readonly void ValidateRootMotionBone(StringHash id)
        {
            if (StringHash.IsNullOrEmpty(id))
            {
                return;
            }
            if (FindSkeletonNodeIndex(m_SkeletonNodes, id) != -1)
            {
                return;
            }
            if (ContainsChannel(m_TranslationChannels, id) ||
                ContainsChannel(m_RotationChannels, id) ||
                ContainsChannel(m_ScaleChannels, id) ||
                ContainsChannel(m_FloatChannels, id) ||
                ContainsChannel(m_IntChannels, id) ||
                ContainsChannel(m_EntityIdChannels, id)
            )
            {
                throw new ArgumentException($"The root motion bone '{id.Id}' is a channel, not a bone. " +
                    "The root motion bone must be a bone of the skeleton.");
            }
            throw new ArgumentException($"The root motion bone '{id.Id}' isn't in the rig. " +
                "No bone of the skeleton has this identifier.");
        }

        [Conditional("ENABLE_UNITY_COLLECTIONS_CHECKS")]
        private readonly void ValidateIsCreated()
        {
            if (!m_IsCreated)
                throw new NullReferenceException("RigBuilder is not properly created.");
        }

        [ExcludeFromBurstCompatTesting("Takes managed Transform and AnimationClips")]
        internal static void CollectClipBindings(Transform rootTransform, AnimationClip[] animationClips, Allocator allocator,
            out Transform[] transforms, out NativeArray<GenericBinding> genericBindings, StringHash? extraTransformHash = null)
        {
            // 100 is only the starting capacity; the sets grow as needed.
            using var transformHashes = new NativeHashSet<StringHash>(100, Allocator.TempJob);
            using var genericBindingHashes = new NativeHashSet<GenericBinding>(100, Allocator.TempJob);

            // The extra hash, the root motion path, makes that transform and its ancestors part of
            // the rig even when no clip animates it.
            if (extraTransformHash != null)
                transformHashes.Add(extraTransformHash.Value);

            foreach (var clip in animationClips)
            {
                var count = clip.GetGenericBindingCount();
                for (var i = 0; i < count; i++)
                {
                    var binding = clip.GetGenericBinding(i);
                    // Transform bindings contribute only their path hash, deduplicated. Every
                    // other binding is kept whole as a generic binding.
                    if (binding.typeID == k_TransformTypeID)
                        transformHashes.TryAdd((StringHash)binding.transformPathHash);
                    else
                        genericBindingHashes.TryAdd(binding);
                }
            }

            using var _ = CollectionPool<List<Transform>, Transform>.Get( out var transformsList );
            // Inactive children are collected too. The list holds the root first and each parent
            // before its children.
            rootTransform.GetComponentsInChildren<Transform>(true, transformsList);

            var activeTransformFlags = new NativeArray<bool>(transformsList.Count, Allocator.Temp, NativeArrayOptions.ClearMemory);
            var activeTransformCount = 0;
            for (var i = 0; i < transformsList.Count; i++)
            {
                var transform = transformsList[i];
                var hash = new StringHash(TransformUtility.ComputeRelativePath(transform, rootTransform));

                if (transformHashes.Contains(hash))
                {
                    activeTransformFlags[i] = true;
                    activeTransformCount += 1;

                    var t = transform;
                    while (t != rootTransform)
                    {
                        t = t.parent;
                        // The search covers only entries before i, which works because parents are
                        // listed before children. Ancestors are marked all the way to the root, so
                        // any match pulls in its whole chain.
                        var index = transformsList.FindIndex(0, i, t2 => t2 == t);
                        if (!activeTransformFlags[index])
                        {
                            activeTransformFlags[index] = true;
                            activeTransformCount += 1;
                        }
                    }
                }
            }

            transforms = new Transform[activeTransformCount];
            // Keeping list order keeps parents ahead of children, which Create needs to find each
            // parent's index.
            for (int i = 0, n = 0; i < activeTransformFlags.Length; i++)
            {
                if (activeTransformFlags[i])
                    transforms[n++] = transformsList[i];
            }

            activeTransformFlags.Dispose();

            genericBindings = genericBindingHashes.ToNativeArray(allocator);
            // AddGenericChannelsToRigBuilder pairs these bindings with bound properties by
            // position, so this sorted order is the order channels are added in.
            genericBindings.Sort(new GenericBindingComparer());
        }

        [ExcludeFromBurstCompatTesting("Takes managed Transform and AnimationClips")]
        public static RigBuilder Create(
            Transform rootTransform,
            AnimationClip[] animationClips,
            Allocator allocator)
        {
            if (rootTransform == null)
                throw new ArgumentNullException(nameof(rootTransform));

            return Create(rootTransform, animationClips, null, allocator);
        }

        [ExcludeFromBurstCompatTesting("Takes managed Transform and AnimationClips")]
        public static RigBuilder Create(
            Transform rootTransform,
            AnimationClip[] animationClips,
            Transform rootMotionTransform,
            Allocator allocator)
        {
            if (rootTransform == null)
                throw new ArgumentNullException(nameof(rootTransform));

            StringHash? rootMotionBoneId = null;
            if (rootMotionTransform != null)
            {
                // The rig names bones by their path relative to rootTransform, and that path only
                // exists for rootTransform and its descendants.
                if (rootMotionTransform != rootTransform && !rootMotionTransform.IsChildOf(rootTransform))
                    throw new ArgumentException($"The root motion transform '{rootMotionTransform.name}' isn't '{rootTransform.name}' or one of its children.", nameof(rootMotionTransform));

                rootMotionBoneId = new StringHash(TransformUtility.ComputeRelativePath(rootMotionTransform, rootTransform));
            }

            // A null clip array counts as no clips, leaving only the root motion transform chain,
            // if any, in the rig.
            CollectClipBindings(rootTransform, animationClips ?? Array.Empty<AnimationClip>(), Allocator.TempJob,
                out var transforms, out var genericBindings, rootMotionBoneId);

            RigBuilder rigBuilder;
            // genericBindings is disposed once the rig is built, also when Create throws.
            using (genericBindings)
            {
                rigBuilder = Create(rootTransform, transforms, ref genericBindings, allocator);
            }

            // The id is the same relative path hash that CollectClipBindings and Create give this
            // transform's node.
            if (rootMotionBoneId != null)
                rigBuilder.RootMotionBoneId = rootMotionBoneId.Value;

            return rigBuilder;
        }

        [ExcludeFromBurstCompatTesting("Takes managed Transforms")]
        internal static RigBuilder Create(
            Transform rootTransform,
            Transform[] transforms,
            ref NativeArray<GenericBinding> genericBindings,
            Allocator allocator)
        {
            if (rootTransform == null)
                throw new ArgumentNullException(nameof(rootTransform));

            var rigBuilder = new RigBuilder(allocator);
            var transformHashes = new HashSet<StringHash>();
            var safeTransformIndices = new Dictionary<Transform, int>(transforms.Length);
            var safeTransforms = new List<Transform>(transforms.Length);
            var ids = new NativeList<StringHash>(transforms.Length, Allocator.Temp);
            var parentIndices = new NativeList<int>(transforms.Length, Allocator.Temp);
            foreach (var transform in transforms)
            {
                var id = new StringHash(TransformUtility.ComputeRelativePath(transform, rootTransform));
                var parentIndex = -1;
                // The root gets ParentIndex -1 without a lookup. Any other transform is kept only
                // when its parent was already accepted, so a transform whose parent is missing or
                // skipped is dropped along with its subtree.
                if (transform == rootTransform || safeTransformIndices.TryGetValue(transform.parent, out parentIndex))
                {
                    // On a duplicate path the first transform wins. The later one is skipped, and
                    // so are its children, because their parent never enters safeTransformIndices.
                    if (!transformHashes.Add(id))
                    {
                        Debug.LogWarning($"The transform '{transform.name}' has the same path as another transform under '{rootTransform.name}'. The rig ignores it and its children.", transform);
                        continue;
                    }

                    safeTransformIndices.Add(transform, safeTransforms.Count);
                    safeTransforms.Add(transform);
                    ids.Add(id);
                    parentIndices.Add(parentIndex);
                }
            }

            // TransformAccessArray lets the Burst-compiled method read each transform's local
            // position, rotation and scale. Index i matches ids[i] and parentIndices[i].
            var transformAccessArray = new UnityEngine.Jobs.TransformAccessArray(safeTransforms.ToArray());
            var idsArray = ids.AsArray();
            var parentIndicesArray = parentIndices.AsArray();
            AddTransformNodesToRigBuilder(ref rigBuilder, ref transformAccessArray, ref idsArray, ref parentIndicesArray);

            ids.Dispose();
            parentIndices.Dispose();
            transformAccessArray.Dispose();

            NativeArray<BoundProperty> floatProperties = default, discreteProperties = default, entityIdProperties = default;
            GenericBindingUtility.BindProperties(rootTransform.gameObject, genericBindings, ref floatProperties, ref discreteProperties, ref entityIdProperties, Allocator.Temp);

            AddGenericChannelsToRigBuilder(ref rigBuilder, ref genericBindings,
                ref floatProperties, ref discreteProperties, ref entityIdProperties);

            // Properties are unbound before their arrays are disposed.
            GenericBindingUtility.UnbindProperties(floatProperties);
            GenericBindingUtility.UnbindProperties(discreteProperties);
            GenericBindingUtility.UnbindProperties(entityIdProperties);
            floatProperties.Dispose();
            discreteProperties.Dispose();
            entityIdProperties.Dispose();

            return rigBuilder;
        }

        [ExcludeFromBurstCompatTesting("Takes managed Avatar")]
        public static RigBuilder Create(Avatar avatar, Allocator allocator)
        {
            if (avatar == null)
                throw new ArgumentNullException(nameof(avatar));

            var rigBuilder = new RigBuilder(allocator);

            // Since the Avatar uses paths to identify bones, but the rig uses its node indices to find bones,
            // we keep this array up to date every time the RigBuilder adds a bone node.
            int nodeCount = avatar.boneCount;
            // Maps avatar bone index to skeleton index, with -1 for ignored bones. Only parents at
            // lower indices are read, so every entry is written before it is read.
            var avatarIndexToSkeletonIndex = new NativeArray<int>(nodeCount, Allocator.Temp, NativeArrayOptions.ClearMemory);
            for (var i = 0; i < nodeCount; i++)
            {
                var id = (StringHash) avatar.GetBoneID(i);
                var parentIndex = avatar.GetParentBoneIndex(i);
                // A bone under an ignored bone is ignored too, so a skipped duplicate takes its
                // subtree with it. Only the duplicate itself logs a warning.
                var parentIgnored = parentIndex >= 0 && parentIndex < i && avatarIndexToSkeletonIndex[parentIndex] < 0;
                if (parentIgnored || rigBuilder.GetBoneIndex(id) >= 0)
                {
                    avatarIndexToSkeletonIndex[i] = -1;
                    if (!parentIgnored)
                    {
                        Debug.LogWarning(
                            $"The Avatar '{avatar.name}' has several bones with the same path. " +
                            "The rig ignores all but the first one, and the children of the others.", avatar);
                    }
                    continue;
                }
                avatarIndexToSkeletonIndex[i] = rigBuilder.m_SkeletonNodes.Length;
                var skeletonNode = new SkeletonNode
                {
                    Id = id,
                    ParentIndex = parentIndex >= 0 && parentIndex < i ? avatarIndexToSkeletonIndex[parentIndex] : -1,
                    LocalRotationDefaultValue = avatar.GetBoneLocalRotation(i),
                    LocalTranslationDefaultValue = avatar.GetBoneLocalPosition(i),
                    LocalScaleDefaultValue = avatar.GetBoneLocalScale(i),
                };
                rigBuilder.Add(skeletonNode);
            }
            avatarIndexToSkeletonIndex.Dispose();
            var skeletonRootMotionBoneIndex = avatar.GetRootMotionBoneIndex();
            // Root motion is set only when the avatar's index is in range and that bone was kept.
            if (skeletonRootMotionBoneIndex >= 0 && skeletonRootMotionBoneIndex < nodeCount)
            {
                var id = (StringHash) avatar.GetBoneID(skeletonRootMotionBoneIndex);
                if (rigBuilder.GetBoneIndex(id) >= 0)
                    rigBuilder.RootMotionBoneId = id;
            }
            AddGenericProperties(ref rigBuilder, avatar);

            return rigBuilder;
        }

        [BurstCompile]
        static void AddTransformNodesToRigBuilder(ref RigBuilder rigBuilder,
            ref UnityEngine.Jobs.TransformAccessArray transforms, ref NativeArray<StringHash> ids,
            ref NativeArray<int> parentIndices)
        {
            // Add runs its validation per node, so ids and parentIndices must already be in
            // parent-before-child order.
            for (int i = 0; i < transforms.length; i++)
            {
                var transformHandle = transforms.GetTransformHandle(i);

                rigBuilder.Add(new SkeletonNode
                {
                    Id = ids[i],
                    ParentIndex = parentIndices[i],
                    LocalRotationDefaultValue = transformHandle.localRotation,
                    LocalTranslationDefaultValue = transformHandle.localPosition,
                    LocalScaleDefaultValue = transformHandle.localScale,
                });
            }
        }

        [BurstCompile]
        static void AddGenericChannelsToRigBuilder(ref RigBuilder rigBuilder, ref NativeArray<GenericBinding> genericBindings,
            ref NativeArray<BoundProperty> floatProperties, ref NativeArray<BoundProperty> discreteProperties, ref NativeArray<BoundProperty> entityIDProperties)
        {
            // Values are read with one call per kind, and each value array is indexed the same way
            // as its property array.
            using var floatValues = new NativeArray<float>(floatProperties.Length, Allocator.Temp);
            using var discreteValues = new NativeArray<int>(discreteProperties.Length, Allocator.Temp);
            using var entityIDValues = new NativeArray<EntityId>(entityIDProperties.Length, Allocator.Temp);

            var channelIndex = 0;
            GenericBindingUtility.GetValues(floatProperties, floatValues);
            for (var propertyIndex = 0; propertyIndex < floatProperties.Length; propertyIndex++)
            {
                // channelIndex runs through genericBindings once across all three loops. The
                // bindings must therefore list float properties first, then discrete, then entity
                // id, each in the same order as its property array.
                var binding = genericBindings[channelIndex];
                rigBuilder.Add(new FloatChannel
                {
                    DefaultValue = floatValues[propertyIndex],
                    Id = (StringHash)binding,
                });
                channelIndex += 1;
            }

            GenericBindingUtility.GetValues(discreteProperties, discreteValues);
            for (var propertyIndex = 0; propertyIndex < discreteProperties.Length; propertyIndex++)
            {
                var binding = genericBindings[channelIndex];
                rigBuilder.Add(new IntChannel
                {
                    DefaultValue = discreteValues[propertyIndex],
                    Id = (StringHash)binding,
                });
                channelIndex += 1;
            }

            GenericBindingUtility.GetValues(entityIDProperties, entityIDValues);
            for (var propertyIndex = 0; propertyIndex < entityIDProperties.Length; propertyIndex++)
            {
                var binding = genericBindings[channelIndex];
                rigBuilder.Add(new EntityIdChannel
                {
                    DefaultValue = entityIDValues[propertyIndex],
                    Id = (StringHash)binding,
                });
                channelIndex += 1;
            }
        }

        static void AddGenericProperties(ref RigBuilder rigBuilder, Avatar avatar)
        {
            var genericBindings = avatar.genericBindings;
            if (genericBindings == null)
                return;

            using var tempBindings = new NativeArray<GenericBinding>(genericBindings, Allocator.Temp);
            for (var i = 0; i < genericBindings.Length; i++)
            {
                var binding = genericBindings[i];
                var tempBinding = tempBindings[i];
                // Object reference is tested before discrete, so a binding with both flags becomes
                // an entity id channel. Defaults are zero because the avatar supplies no values
                // here.
                if (binding.isObjectReference)
                {
                    rigBuilder.Add(new EntityIdChannel
                    {
                        DefaultValue = default,
                        Id = (StringHash)tempBinding,
                    });
                }
                else if (binding.isDiscrete)
                {
                    rigBuilder.Add(new IntChannel
                    {
                        DefaultValue = default,
                        Id = (StringHash)tempBinding,
                    });
                }
                else
                {
                    rigBuilder.Add(new FloatChannel
                    {
                        DefaultValue = default,
                        Id = (StringHash)tempBinding,
                    });
                }
            }
        }
    }
}
