using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;
using UnityEngine.Assertions;
using UnityEngine.Jobs;

namespace Unity.Animations
{
    /// <summary>
    /// <para>Opaque read-only stream mask that contains the state that a consumer of an
    /// <see cref="AnimationStream"/> is interested in. A user creates a mask expressing what elements
    /// of a hierarchy are interesting to the operation he wants to perform.</para>
    ///
    /// <para>See <see cref="AnimationStreamMask.From(in RigDefinition)"/> that builds a mask for a specific rig
    /// definition.</para>
    /// </summary>
    public readonly ref struct ChannelMask
    {
        /// <summary>
        /// The mask bits are kept but not read by the counts below.
        /// </summary>
        internal readonly UnsafeBitArray.ReadOnly m_Masks;
        private readonly Entities.BlobAssetReference<RigDefinition> m_Rig;

        /// <summary>
        /// As a ref struct, this value cannot be boxed or stored in a class field, so it cannot
        /// outlive the caller's frame.
        /// </summary>
        internal ChannelMask(UnsafeBitArray.ReadOnly masks, Entities.BlobAssetReference<RigDefinition> rigDefinition)
        {
            m_Masks = masks;
            m_Rig = rigDefinition;
        }

        /// <summary>
        /// Number of translation channels in this mask.
        /// </summary>
        public int TranslationCount
        {
            // Every count comes from the rig's binding tables and not from the mask bits. Each is
            // therefore the rig's total for that channel type, the same for every mask on this
            // rig.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.TranslationBindings.Length;
        }

        /// <summary>
        /// Number of rotation channels in this mask.
        /// </summary>
        public int RotationCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.RotationBindings.Length;
        }

        /// <summary>
        /// Number of scale channels in this mask.
        /// </summary>
        public int ScaleCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.ScaleBindings.Length;
        }

        /// <summary>
        /// Number of float channels in this mask.
        /// </summary>
        public int FloatCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.FloatBindings.Length;
        }

        /// <summary>
        /// Number of int channels in this mask.
        /// </summary>
        public int IntCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.IntBindings.Length;
        }

        /// <summary>
        /// Number of Entity ID channels in this mask.
        /// </summary>
        public int EntityIdCount
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => Rig.Bindings.EntityIdBindings.Length;
        }

        /// <summary>
        /// Returns by reference into the blob so RigDefinition is not copied. m_Rig must refer to a
        /// created blob before any count is read.
        /// </summary>
        private ref RigDefinition Rig
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => ref m_Rig.Value;
        }
    }

    /// <summary>
    /// Extension methods for the <see cref="AnimationStream"/> struct.  These represent the main blending operations.  <see cref="IAnimationJob"/>s use operators like these to
    /// build their final output.
    /// </summary>
    public static class AnimationStreamBlendingExtensions
    {
        /// <summary>
        /// Blends the input stream into the current stream given a weight.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input">Input stream</param>
        /// <param name="weight">Blending weight</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Blend(this ref AnimationStream stream, in AnimationStream input, float weight)
            => Core.Blend(ref stream, in input, weight);

        /// <summary>
        /// Blends the input stream into the current stream given a weight and by only processing
        /// channels active on both stream masks. The mask can be used to process only a subset of the
        /// hierarchy.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input">Input stream</param>
        /// <param name="weight">Blending weight</param>
        /// <param name="mask">Mask of active stream channels</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Blend(this ref AnimationStream stream, in AnimationStream input, float weight, in AnimationStreamMask mask)
            => Core.Blend(ref stream, in input, weight, in mask);

        /// <summary>
        /// Blends the input stream into the current stream given a weight.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input1">First input stream</param>
        /// <param name="input2">Second input stream</param>
        /// <param name="weight">Blending weight</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Blend(this ref AnimationStream stream, in AnimationStream input1, in AnimationStream input2, float weight)
            => Core.Blend(ref stream, in input1, in input2, weight);

        /// <summary>
        /// Blends the input stream into the current stream given a weight and by only processing
        /// channels active on both stream masks. The mask can be used to process only a subset of the
        /// hierarchy.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input1">First input stream</param>
        /// <param name="input2">Second input stream</param>
        /// <param name="weight">Blending weight</param>
        /// <param name="mask">Mask of active stream channels</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Blend(this ref AnimationStream stream, in AnimationStream input1, in AnimationStream input2, float weight, in AnimationStreamMask mask)
            => Core.Blend(ref stream, in input1, in input2, weight, in mask);

        /// <summary>
        /// Blends the input stream using the additive mode into the current stream given a weight.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="additive">Additive stream</param>
        /// <param name="weight">Blending weight</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void BlendAdditive(this ref AnimationStream stream, in AnimationStream additive, float weight)
            => Core.BlendAdditive(ref stream, in additive, weight);

        /// <summary>
        /// Blends the input stream using the additive mode into the current stream given a weight and
        /// by only processing
        /// channels active on both stream masks. The mask can be used to process only a subset of the
        /// hierarchy.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="additive">Additive stream</param>
        /// <param name="weight">Blending weight</param>
        /// <param name="mask">Mask of active stream channels</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void BlendAdditive(this ref AnimationStream stream, in AnimationStream additive, float weight, in AnimationStreamMask mask)
            => Core.BlendAdditive(ref stream, in additive, weight, in mask);

        /// <summary>
        /// Blends the input stream using the additive mode into the current stream given a weight.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input">Input stream</param>
        /// <param name="additive">Additive stream</param>
        /// <param name="weight">Blending weight</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void BlendAdditive(this ref AnimationStream stream, in AnimationStream input, in AnimationStream additive, float weight)
            => Core.BlendAdditive(ref stream, in input, in additive, weight);

        /// <summary>
        /// Blends the input stream using the additive mode into the current stream given a weight and
        /// by only processing
        /// channels active on both stream masks. The mask can be used to process only a subset of the
        /// hierarchy.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input">Input stream</param>
        /// <param name="additive">Additive stream</param>
        /// <param name="weight">Blending weight</param>
        /// <param name="mask">Mask of active stream channels</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void BlendAdditive(this ref AnimationStream stream, in AnimationStream input, in AnimationStream additive, float weight, in AnimationStreamMask mask)
            => Core.BlendAdditive(ref stream, in input, in additive, weight, in mask);

        /// <summary>
        /// The scratchpad is passed by ref, so the callee may write into it. Callers should not
        /// expect its contents to be preserved.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void BlendAdditiveCharacterSpace(
            this ref AnimationStream stream,
            ref AnimationStream scratchpad,
            ref AnimationStream additive,
            float weight)
            => Core.BlendAdditiveCharacterSpace(ref stream, ref scratchpad, ref additive, weight);

        /// <summary>
        /// Same as the unmasked overload, but limited to the channels active in mask.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static void BlendAdditiveCharacterSpace(
            this ref AnimationStream stream,
            ref AnimationStream scratchpad,
            ref AnimationStream additive,
            float weight,
            in AnimationStreamMask mask)
            => Core.BlendAdditiveCharacterSpace(ref stream, ref scratchpad, ref additive, weight, in mask);

        /// <summary>
        /// Sets the transforms in this stream as being the inverse of those in the current stream.
        /// </summary>
        /// <param name="stream">Target stream</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Inverse(this ref AnimationStream stream)
            => Core.Inverse(ref stream);

        /// <summary>
        /// Sets the transforms in this stream as being the inverse of those in the input stream.
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input">Input stream</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Inverse(this ref AnimationStream stream, in AnimationStream input)
            => Core.Inverse(ref stream, in input);

        /// <summary>
        /// <para>Applies a weight to the channels of stream based on the stream mask values. If a value
        /// is null, the channel is ignored.</para>
        /// <para>Applying a weight of 0 will produce an identity pose.</para>
        /// <para>Applying a weight of 1 will produce the source pose.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Weight(this ref AnimationStream stream, float weight, in AnimationStreamMask mask)
            => Core.Weight(ref stream, weight, in mask);

        /// <summary>
        /// <para>Applies a weight to the channels of stream and input based on the stream mask values.
        /// If a value is null, the channel is ignored.</para>
        /// <para>Applying a weight of 0 will produce an identity pose.</para>
        /// <para>Applying a weight of 1 will produce the input pose.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Weight(this ref AnimationStream stream, in AnimationStream input, float weight, in AnimationStreamMask mask)
            => Core.Weight(ref stream, in input, weight, in mask);

        /// <summary>
        /// Adds the input to the stream. Expect ValueType to be either float or Vector4
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="add">Input stream</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Add(this ref AnimationStream stream, in AnimationStream add)
            => Core.Add(ref stream, in add);

        /// <summary>
        /// Adds the input to the stream. Expect ValueType to be either float or Vector4
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input1">First input stream</param>
        /// <param name="input2">Second input stream</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Add(this ref AnimationStream stream, in AnimationStream input1, in AnimationStream input2)
            => Core.Add(ref stream, in input1, in input2);

        /// <summary>
        /// Calculates the delta between the inputs and writes the result to the stream
        /// </summary>
        /// <param name="stream">Target stream</param>
        /// <param name="input">First input stream</param>
        /// <param name="subtract">Second input stream to subtract from the first</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void Delta(this ref AnimationStream stream, in AnimationStream input, in AnimationStream subtract)
        {
            // This must run first: Inverse overwrites stream with the inverse of subtract, which
            // would discard anything written before it.
            Core.Inverse(ref stream, in subtract);
            // After this, stream holds input combined with the inverse of subtract.
            Core.Add(ref stream, in input);
        }
    }
}
