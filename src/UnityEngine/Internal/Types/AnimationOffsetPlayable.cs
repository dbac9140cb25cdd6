/*
 * Returns AnimationOffsetPlayable values for NativeInstanceFactory callers and declares two empty
 * sealed factory subclasses.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Playables;


namespace UnityEngine.Internal.Types {
    public sealed class AnimationOffsetPlayableFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Both overloads discard their arguments and return default(AnimationOffsetPlayable) as an
        /// object.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.Animations.AnimationOffsetPlayable);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.Animations.AnimationOffsetPlayable);
        }
    }
    /// <summary>
    /// No overrides here or in ParameterlessActivator63, so their virtual calls fall through to the
    /// base class.
    /// </summary>
    public sealed class ParameterlessActivator62 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator62() {
        }
    }
    public sealed class ParameterlessActivator63 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator63() {
        }
    }
}
