/*
 * Provides AnimatorClipInfo values to NativeInstanceFactory callers and adds one empty factory
 * subclass.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimatorClipInfoFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Ignores argument0 and returns default(AnimatorClipInfo) as object, exactly as the
        /// pointer overload does.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.AnimatorClipInfo);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.AnimatorClipInfo);
        }
    }
    public sealed class ParameterlessActivator12 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator12() {
        }
    }
}
