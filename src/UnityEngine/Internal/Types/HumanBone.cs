/*
 * Three factories return the default value of HumanBone, HumanDescription or HumanLimit as an
 * object through NativeInstanceFactory, and a fourth subclass adds nothing. None of them reads
 * argument0 or argument1, so the output of each factory is fixed by its type alone.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;


namespace UnityEngine.Internal.Types {
    public sealed class HumanBoneFactory : UnityEngine.Internal.NativeInstanceFactory {
        public HumanBoneFactory() {
        }
        /// <summary>
        /// Returns default(HumanBone) cast to object whatever argument0 holds.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.HumanBone);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.HumanBone);
        }
    }
    public sealed class HumanDescriptionFactory : UnityEngine.Internal.NativeInstanceFactory {
        public HumanDescriptionFactory() {
        }
        /// <summary>
        /// Same pattern for HumanDescription: both overloads return its default value.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.HumanDescription);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.HumanDescription);
        }
    }
    public sealed class HumanLimitFactory : UnityEngine.Internal.NativeInstanceFactory {
        public HumanLimitFactory() {
        }
        /// <summary>
        /// HumanLimit follows the pattern too, and the pointer overload returns the identical
        /// value.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.HumanLimit);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.HumanLimit);
        }
    }
    /// <summary>
    /// Has no overrides, so its virtual members are the base class implementations.
    /// </summary>
    public sealed class ParameterlessActivator45 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator45() {
        }
    }
}
