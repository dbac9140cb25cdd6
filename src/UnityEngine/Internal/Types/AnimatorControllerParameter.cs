/*
 * Creates managed AnimatorControllerParameter objects from a nuint value and declares five sealed
 * factory subclasses that add nothing beyond an empty public constructor.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;



namespace UnityEngine.Internal.Types {
    public sealed class AnimatorControllerParameterActivator : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Single-argument path: only argument0 reaches the constructor.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimatorControllerParameter(argument0);
        }
        /// <summary>
        /// Pointer path: argument0 and argument1 both go to the two-argument constructor, so what
        /// is done with argument1 is decided there.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimatorControllerParameter(argument0, argument1);
        }
    }
    /// <summary>
    /// This and ParameterlessActivator14 to 17 override nothing, so virtual calls on them run the
    /// NativeInstanceFactory code.
    /// </summary>
    public sealed class ParameterlessActivator13 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator13() {
        }
    }
    public sealed class ParameterlessActivator14 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator14() {
        }
    }
    public sealed class ParameterlessActivator15 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator15() {
        }
    }
    public sealed class ParameterlessActivator16 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator16() {
        }
    }
    public sealed class ParameterlessActivator17 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator17() {
        }
    }
}
