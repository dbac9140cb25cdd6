/*
 * Wraps a nuint value in a new AnimationState object, with a second override that also hands over
 * the long pointer.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Internal;

namespace UnityEngine.Internal.Types {
    public sealed class AnimationStateActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimationState(argument0);
        }
        /// <summary>
        /// Forwards argument1 to the two-argument constructor, which CreateInstance cannot do since
        /// it has no such argument.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimationState(argument0, argument1);
        }
    }
}
