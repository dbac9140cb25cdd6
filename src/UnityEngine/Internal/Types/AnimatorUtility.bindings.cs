/*
 * Creates AnimatorUtility objects from a nuint value and declares two empty sealed factory
 * subclasses.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;



namespace UnityEngine.Internal.Types {
    public sealed class AnimatorUtilityActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimatorUtility(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            // Unlike CreateInstance, this passes argument1 to the two-argument AnimatorUtility
            // constructor.
            return new UnityEngine.AnimatorUtility(argument0, argument1);
        }
    }
    /// <summary>
    /// No overrides here or in ParameterlessActivator24, so virtual calls reach the base class.
    /// </summary>
    public sealed class ParameterlessActivator23 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator23() {
        }
    }
    public sealed class ParameterlessActivator24 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator24() {
        }
    }
}
