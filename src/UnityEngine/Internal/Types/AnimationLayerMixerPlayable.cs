/*
 * Hands out AnimationLayerMixerPlayable values through the NativeInstanceFactory base class and
 * adds one empty factory subclass.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Playables;


namespace UnityEngine.Internal.Types {
    public sealed class AnimationLayerMixerPlayableFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// argument0 is not read; each call yields default(AnimationLayerMixerPlayable) as object,
        /// and the pointer overload behaves identically.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.Animations.AnimationLayerMixerPlayable);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.Animations.AnimationLayerMixerPlayable);
        }
    }
    public sealed class ParameterlessActivator60 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator60() {
        }
    }
}
