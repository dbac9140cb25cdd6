/*
 * Extension methods expose the raw buffers of an AnimationStream: the translation buffer as void*
 * or float4*, the integer buffer as int4* and the rotation buffer as quaternion4*. Each takes the
 * stream by in to avoid copying it and asks for aggressive inlining.
 */
using System.Runtime.CompilerServices;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Mathematics;

namespace Unity.Animations.LowLevel.Unsafe
{
    [GenerateTestsForBurstCompatibility]
    internal static class AnimationStreamUnsafeUtility
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static unsafe void* GetUnsafePtr(in this AnimationStream stream)
        {
            return (void*)stream.m_LocalTranslationData.m_Ptr;
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static unsafe float4* GetInterpolatedDataChunkUnsafePtr(in this AnimationStream stream)
        {
            // Returns the same address as GetUnsafePtr, only typed as float4* so callers can step
            // through it in four-float chunks.
            return (float4*)stream.m_LocalTranslationData.m_Ptr;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static unsafe int4* GetDiscreteDataChunkUnsafePtr(in this AnimationStream stream)
        {
            return (int4*)stream.m_IntData.m_Ptr;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal static unsafe quaternion4* GetRotationDataChunkUnsafePtr(in this AnimationStream stream)
        {
            return stream.m_LocalRotationData.m_Ptr;
        }
    }
}
