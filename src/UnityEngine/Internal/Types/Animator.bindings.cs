/*
 * Builds managed Animator objects from a nuint value; the second override additionally passes the
 * long pointer to the two-argument Animator constructor.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimatorActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.Animator(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.Animator(argument0, argument1);
        }
    }
}
