/*
 * Creates HumanTrait objects from a nuint value and adds two empty sealed factory subclasses.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine.Internal.Types {
    public sealed class HumanTraitActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.HumanTrait(argument0);
        }
        /// <summary>
        /// Forwards argument1 too, so the two-argument HumanTrait constructor receives the long
        /// pointer.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.HumanTrait(argument0, argument1);
        }
    }
    /// <summary>
    /// This and ParameterlessActivator49 override nothing and behave like the base factory.
    /// </summary>
    public sealed class ParameterlessActivator48 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator48() {
        }
    }
    public sealed class ParameterlessActivator49 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator49() {
        }
    }
}
