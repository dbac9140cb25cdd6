/*
 * Lets NativeInstanceFactory callers obtain a HumanPose value through a single factory.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.Assertions;


namespace UnityEngine.Internal.Types {
    public sealed class HumanPoseFactory : UnityEngine.Internal.NativeInstanceFactory {
        public HumanPoseFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            // Ignores argument0 and returns default(HumanPose) as an object; the pointer overload
            // returns the same.
            return (object)default(UnityEngine.HumanPose);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.HumanPose);
        }
    }
}
