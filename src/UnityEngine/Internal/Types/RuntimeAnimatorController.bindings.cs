/*
 * Creates RuntimeAnimatorController objects from a nuint value, forwarding the long pointer only
 * from CreateInstanceAndInvokeDefaultConstructor, and declares one empty factory subclass.
 */
namespace UnityEngine.Internal.Types {
    public sealed class RuntimeAnimatorControllerActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.RuntimeAnimatorController(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.RuntimeAnimatorController(argument0, argument1);
        }
    }
    /// <summary>
    /// Overrides nothing, so it behaves as the base factory.
    /// </summary>
    public sealed class ParameterlessActivator55 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator55() {
        }
    }
}
