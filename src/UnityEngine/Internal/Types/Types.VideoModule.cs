/*
 * Supplies sealed subclasses of NativeInstanceFactory that build managed objects. Only the
 * VideoClip and VideoPlayer factories override anything: each passes its arguments straight into
 * the matching constructor and returns the new object as object. The other classes declare no
 * members, so every call on them runs whatever NativeInstanceFactory itself provides.
 */
using System;
using UnityEngineInternal;

#pragma warning disable 0219
#pragma warning disable 1591
#pragma warning disable 0169

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Declares no members, so it behaves exactly as the base factory.
    /// </summary>
    public sealed class PlainTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class SimpleTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class BasicTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class EmptyTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class VideoClipActivator : UnityEngine.Internal.NativeInstanceFactory
    {
        /// <summary>
        /// Passes the native-sized unsigned value unchanged to the one-argument VideoClip
        /// constructor.
        /// </summary>
        public override unsafe object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Video.VideoClip(argument0);
        }

        /// <summary>
        /// Differs from CreateInstance only in also forwarding the long pointer to the two-argument
        /// constructor; the pointer is neither read nor checked here.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.Video.VideoClip(argument0, argument1);
        }
    }

    public sealed class VideoPlayerActivator : UnityEngine.Internal.NativeInstanceFactory
    {
        /// <summary>
        /// Mirrors VideoClipActivator, building a VideoPlayer instead.
        /// </summary>
        public override unsafe object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Video.VideoPlayer(argument0);
        }

        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.Video.VideoPlayer(argument0, argument1);
        }
    }

    public sealed class DefaultTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class StandardTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class CoreTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class BaseTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class SealedTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class MinimalTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class LightTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    /// <summary>
    /// Like the other member-less classes above, it inherits all behavior from the base factory.
    /// </summary>
    public sealed class PrimaryTypeActivator : UnityEngine.Internal.NativeInstanceFactory
    {
    }
}
