/*
 * Wraps a nuint value in a new HumanPoseHandler object through either override.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
namespace UnityEngine.Internal.Types {
    public sealed class HumanPoseHandlerActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.HumanPoseHandler(argument0);
        }
        /// <summary>
        /// argument1 is dropped: only argument0 reaches the HumanPoseHandler constructor, so this
        /// matches CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.HumanPoseHandler(argument0);
        }
    }
}
