/*
 * Creates AvatarBuilder objects from a nuint value and declares four sealed factory subclasses,
 * ParameterlessActivator25 to 28, each with only an empty public constructor.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine.Internal.Types {
    public sealed class AvatarBuilderActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AvatarBuilder(argument0);
        }
        /// <summary>
        /// Both arguments go to the two-argument AvatarBuilder constructor, while CreateInstance
        /// uses the single-argument one.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.AvatarBuilder(argument0, argument1);
        }
    }
    /// <summary>
    /// Declares no overrides, so calling the base virtual members on it runs
    /// NativeInstanceFactory's own code; the same holds for the next three.
    /// </summary>
    public sealed class ParameterlessActivator25 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator25() {
        }
    }
    public sealed class ParameterlessActivator26 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator26() {
        }
    }
    public sealed class ParameterlessActivator27 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator27() {
        }
    }
    public sealed class ParameterlessActivator28 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator28() {
        }
    }
}
