/*
 * Supplies AnimationClipPlayable values to callers that go through NativeInstanceFactory, plus one
 * empty factory subclass.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;
using UnityEngine.Playables;

namespace UnityEngine.Internal.Types {
    public sealed class AnimationClipPlayableFactory : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Both arguments are ignored: the result is always default(AnimationClipPlayable) cast to
        /// object, so nothing in argument0 reaches it.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return (object)default(UnityEngine.Animations.AnimationClipPlayable);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return (object)default(UnityEngine.Animations.AnimationClipPlayable);
        }
    }
    public sealed class ParameterlessActivator59 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator59() {
        }
    }
}
