/*
 * Builds managed AnimationClip objects: CreateInstance passes only the nuint value, and the other
 * override also forwards the long pointer to the two-argument constructor.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimationClipActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimationClip(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimationClip(argument0, argument1);
        }
    }
}
