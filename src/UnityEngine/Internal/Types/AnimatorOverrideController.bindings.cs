/*
 * Builds AnimatorOverrideController objects from a nuint value and adds two empty sealed factory
 * subclasses.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine;

namespace UnityEngine.Internal.Types {
    public sealed class AnimatorOverrideControllerActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimatorOverrideController(argument0);
        }
        /// <summary>
        /// Passes both arguments on, leaving any use of the long pointer to the two-argument
        /// AnimatorOverrideController constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimatorOverrideController(argument0, argument1);
        }
    }
    /// <summary>
    /// Neither this class nor ParameterlessActivator19 overrides anything; their behavior is the
    /// base factory's.
    /// </summary>
    public sealed class ParameterlessActivator18 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator18() {
        }
    }
    public sealed class ParameterlessActivator19 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator19() {
        }
    }
}
