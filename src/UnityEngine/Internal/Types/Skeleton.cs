/*
 * Returns SkeletonBone values through NativeInstanceFactory and declares three more sealed factory
 * subclasses with only empty constructors.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Assertions;


namespace UnityEngine.Internal.Types {
    public sealed class SkeletonBoneFactory : UnityEngine.Internal.NativeInstanceFactory {
        public SkeletonBoneFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            // argument0 is not used: each call returns default(SkeletonBone) cast to object, and
            // the pointer overload returns the same value.
            return (object)default(UnityEngine.SkeletonBone);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.SkeletonBone);
        }
    }
    /// <summary>
    /// Like ParameterlessActivator57 and 58, this overrides nothing, so its virtual members run the
    /// NativeInstanceFactory code.
    /// </summary>
    public sealed class ParameterlessActivator56 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator56() {
        }
    }
    public sealed class ParameterlessActivator57 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator57() {
        }
    }
    public sealed class ParameterlessActivator58 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator58() {
        }
    }
}
