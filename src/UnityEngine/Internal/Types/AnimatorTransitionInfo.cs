/*
 * Provides AnimatorTransitionInfo values to NativeInstanceFactory callers and declares two empty
 * factory subclasses.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimatorTransitionInfoFactory : UnityEngine.Internal.NativeInstanceFactory {
        public AnimatorTransitionInfoFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            // argument0 is never read; the result is default(AnimatorTransitionInfo) cast to
            // object, as in the pointer overload.
            return (object)default(UnityEngine.AnimatorTransitionInfo);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.AnimatorTransitionInfo);
        }
    }
    /// <summary>
    /// This and ParameterlessActivator22 override nothing, so they act as the base factory does.
    /// </summary>
    public sealed class ParameterlessActivator21 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator21() {
        }
    }
    public sealed class ParameterlessActivator22 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator22() {
        }
    }
}
