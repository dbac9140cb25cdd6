using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine;

namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Builds the AnimatorOverrideController that wraps the given native handle.
    /// </summary>
    public sealed class AnimatorOverrideControllerActivator : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimatorOverrideController(argument0);
        }
        /// <summary>
        /// This overload passes both arguments to the constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimatorOverrideController(argument0, argument1);
        }
    }
    /// <summary>
    /// These declare only an empty constructor and add no factory overrides.
    /// </summary>
    public sealed class ParameterlessActivator18 : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        public ParameterlessActivator18() {
        }
    }
    public sealed class ParameterlessActivator19 : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
        public ParameterlessActivator19() {
        }
    }
}
