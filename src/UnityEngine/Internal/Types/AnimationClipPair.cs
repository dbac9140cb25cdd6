/*
 * Builds AnimationClipPair objects from a nuint value, forwarding the long pointer to a
 * two-argument constructor only in CreateInstanceAndInvokeDefaultConstructor, and declares four
 * more sealed factories with empty constructors.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimationClipPairActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimationClipPair(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimationClipPair(argument0, argument1);
        }
    }
    /// <summary>
    /// Like the three that follow, this declares no overrides, so calls made through it reach the
    /// NativeInstanceFactory base members unchanged.
    /// </summary>
    public sealed class ParameterlessActivator03 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator03() {
        }
    }
    public sealed class ParameterlessActivator04 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator04() {
        }
    }
    public sealed class ParameterlessActivator05 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator05() {
        }
    }
    public sealed class ParameterlessActivator06 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator06() {
        }
    }
}
