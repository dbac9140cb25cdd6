/*
 * Builds Avatar objects from a nuint value; the pointer override also forwards the long pointer to
 * the two-argument Avatar constructor.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine.Internal.Types {
    public sealed class AvatarActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.Avatar(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.Avatar(argument0, argument1);
        }
    }
}
