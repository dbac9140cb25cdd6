/*
 * Lets NativeInstanceFactory callers obtain an AnimationMixerPlayable, and declares one more
 * factory subclass that only has an empty constructor.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Playables;


namespace UnityEngine.Internal.Types {
    public sealed class AnimationMixerPlayableFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Neither override reads its arguments, so the value returned is
        /// default(AnimationMixerPlayable) no matter what is passed.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.Animations.AnimationMixerPlayable);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.Animations.AnimationMixerPlayable);
        }
    }
    public sealed class ParameterlessActivator61 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator61() {
        }
    }
}
