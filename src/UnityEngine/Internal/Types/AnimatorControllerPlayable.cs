/*
 * Supplies AnimatorControllerPlayable values through NativeInstanceFactory and declares one more
 * empty factory subclass.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Playables;


namespace UnityEngine.Internal.Types {
    public sealed class AnimatorControllerPlayableFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// argument0 has no effect: both overrides return default(AnimatorControllerPlayable) cast
        /// to object.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.Animations.AnimatorControllerPlayable);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.Animations.AnimatorControllerPlayable);
        }
    }
    public sealed class ParameterlessActivator65 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator65() {
        }
    }
}
