/*
 * Declares four sealed RuntimeTypeInfo subclasses; only the PlayableDirector one overrides the
 * creation methods, each building a PlayableDirector from the native-sized argument.
 */
using System;

namespace UnityEngine.Internal.Types
{
    public sealed class PrimitiveTypeInfo : RuntimeTypeInfo
    {
    }
    public sealed class StructTypeInfo : RuntimeTypeInfo
    {
    }
    public sealed class PlayableDirectorTypeInfo : RuntimeTypeInfo
    {
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Playables.PlayableDirector(argument0);
        }
        /// <summary>
        /// Unlike CreateInstance, this also forwards the long pointer, which selects the
        /// two-argument PlayableDirector constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.Playables.PlayableDirector(argument0, argument1);
        }
    }
    public sealed class ArrayTypeInfo : RuntimeTypeInfo
    {
    }
}
