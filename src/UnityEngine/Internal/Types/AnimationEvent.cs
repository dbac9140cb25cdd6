/*
 * Creates managed AnimationEvent objects from a nuint value and declares five sealed
 * NativeInstanceFactory subclasses whose only member is an empty public constructor.
 */
namespace UnityEngine.Internal.Types {
    public sealed class AnimationEventActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AnimationEvent(argument0);
        }
        /// <summary>
        /// Unlike CreateInstance, this passes argument1 as well, so any use of the pointer happens
        /// inside the two-argument AnimationEvent constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AnimationEvent(argument0, argument1);
        }
    }
    /// <summary>
    /// With no overrides, this and the next four behave exactly like the base factory when their
    /// virtual members are called.
    /// </summary>
    public sealed class ParameterlessActivator07 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator07() {
        }
    }
    public sealed class ParameterlessActivator08 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator08() {
        }
    }
    public sealed class ParameterlessActivator09 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator09() {
        }
    }
    public sealed class ParameterlessActivator10 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator10() {
        }
    }
    public sealed class ParameterlessActivator11 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator11() {
        }
    }
}
