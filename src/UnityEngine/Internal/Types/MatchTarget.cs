/*
 * Supplies MatchTargetWeightMask values through NativeInstanceFactory and declares one empty
 * factory subclass.
 */
using System;
using UnityEngine.Scripting;


namespace UnityEngine.Internal.Types {
    public sealed class MatchTargetWeightMaskFactory : UnityEngine.Internal.NativeInstanceFactory {
        public MatchTargetWeightMaskFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            // Both overloads ignore their arguments and return default(MatchTargetWeightMask) as
            // object.
            return (object)default(UnityEngine.MatchTargetWeightMask);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.MatchTargetWeightMask);
        }
    }
    /// <summary>
    /// No overrides, so its virtual calls resolve to the base class.
    /// </summary>
    public sealed class ParameterlessActivator50 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator50() {
        }
    }
}
