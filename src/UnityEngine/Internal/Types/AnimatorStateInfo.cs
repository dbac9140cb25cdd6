/*
 * Returns AnimatorStateInfo values through NativeInstanceFactory and adds one empty factory
 * subclass.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimatorStateInfoFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Does nothing beyond running the base constructor.
        /// </summary>
        public AnimatorStateInfoFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            // Both overrides ignore their arguments and return default(AnimatorStateInfo) as
            // object.
            return (object)default(UnityEngine.AnimatorStateInfo);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.AnimatorStateInfo);
        }
    }
    public sealed class ParameterlessActivator20 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator20() {
        }
    }
}
