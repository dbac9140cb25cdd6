/*
 * Factories that build managed Animation and Animation.Enumerator objects from a nuint value, plus
 * two empty factory subclasses. The Enumerator factory passes only argument0 in both overrides,
 * while the Animation factory also forwards argument1 to a two-argument constructor in its second
 * override.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;
using UnityEngine.Bindings;


namespace UnityEngine.Internal.Types {
    public sealed class AnimationEnumeratorActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.Animation.Enumerator(argument0);
        }
        /// <summary>
        /// argument1 is ignored here, so the result is built exactly as in CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.Animation.Enumerator(argument0);
        }
    }
    public sealed class AnimationActivator : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.Animation(argument0);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.Animation(argument0, argument1);
        }
    }
    /// <summary>
    /// Adds no overrides, so any virtual NativeInstanceFactory member called on it runs the base
    /// implementation; the same holds for ParameterlessActivator02.
    /// </summary>
    public sealed class ParameterlessActivator01 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator01() {
        }
    }
    public sealed class ParameterlessActivator02 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator02() {
        }
    }
}
