/*
 * Produces AnimationPlayableOutput values through NativeInstanceFactory and adds a single factory
 * subclass with an empty constructor.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Playables;


namespace UnityEngine.Internal.Types {
    public sealed class AnimationPlayableOutputFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// The nuint argument is unused; the returned object is always
        /// default(AnimationPlayableOutput), the same as the pointer overload returns.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.Animations.AnimationPlayableOutput);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.Animations.AnimationPlayableOutput);
        }
    }
    public sealed class ParameterlessActivator64 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator64() {
        }
    }
}
