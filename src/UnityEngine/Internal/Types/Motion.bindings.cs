/*
 * Builds managed Motion objects from a nuint value and declares four sealed factory subclasses
 * that carry only an empty public constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine.Internal.Types {
    public sealed class MotionActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            // Only argument0 is passed here, selecting the single-argument Motion constructor.
            return new UnityEngine.Motion(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            // Passes argument1 along, so any use of the long pointer occurs in the two-argument
            // Motion constructor.
            return new UnityEngine.Motion(argument0, argument1);
        }
    }
    /// <summary>
    /// This and ParameterlessActivator52 to 54 declare no overrides, so their virtual members are
    /// those of NativeInstanceFactory.
    /// </summary>
    public sealed class ParameterlessActivator51 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator51() {
        }
    }
    public sealed class ParameterlessActivator52 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator52() {
        }
    }
    public sealed class ParameterlessActivator53 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator53() {
        }
    }
    public sealed class ParameterlessActivator54 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator54() {
        }
    }
}
