/*
 * Declares two sealed NativeInstanceFactory subclasses whose only member is an empty public
 * constructor, so every other behavior comes from the base.
 */
using System.Diagnostics.CodeAnalysis;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine.Internal.Types {
    public sealed class ParameterlessActivator46 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator46() {
        }
    }
    public sealed class ParameterlessActivator47 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator47() {
        }
    }
}
