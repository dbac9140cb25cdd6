/*
 * Turns a native handle into a managed AvatarMask through the shared factory base class.
 * CreateInstance passes only the handle to the one-argument constructor, while
 * CreateInstanceAndInvokeDefaultConstructor passes both the handle and the long pointer to the
 * two-argument constructor, so which overload the caller picks decides which constructor runs. The
 * numbered parameterless activators after it hold no state and share nothing with the AvatarMask
 * factory or with each other.
 */
using System;
using UnityEngine.Scripting;
using UnityEngine.Bindings;

namespace UnityEngine.Internal.Types {
    /// <summary>
    /// Builds the AvatarMask that wraps the given native handle.
    /// </summary>
    public sealed class AvatarMaskActivator : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// The handle is not inspected here, so any value the caller supplies, zero included,
        /// reaches the AvatarMask constructor exactly as given.
        /// </summary>
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.AvatarMask(argument0);
        }
        /// <summary>
        /// This overload passes both arguments to the two-argument constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            // The pointer is handed over without being dereferenced or checked, so a null
            // argument1 arrives at the constructor as null and its meaning is set there.
            return new UnityEngine.AvatarMask(argument0, argument1);
        }
    }
    /// <summary>
    /// The classes numbered 29 through 44 each declare only an empty constructor and override
    /// neither factory method, so each behaves exactly as the base class does. Adding overrides to
    /// any one of them changes only that class.
    /// </summary>
    public sealed class ParameterlessActivator29 : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// With an empty body, construction runs only the base class's parameterless constructor,
        /// so nothing extra happens when an instance is created.
        /// </summary>
        public ParameterlessActivator29() {
        }
    }
    public sealed class ParameterlessActivator30 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator30() {
        }
    }
    public sealed class ParameterlessActivator31 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator31() {
        }
    }
    public sealed class ParameterlessActivator32 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator32() {
        }
    }
    public sealed class ParameterlessActivator33 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator33() {
        }
    }
    public sealed class ParameterlessActivator34 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator34() {
        }
    }
    public sealed class ParameterlessActivator35 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator35() {
        }
    }
    public sealed class ParameterlessActivator36 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator36() {
        }
    }
    public sealed class ParameterlessActivator37 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator37() {
        }
    }
    public sealed class ParameterlessActivator38 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator38() {
        }
    }
    public sealed class ParameterlessActivator39 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator39() {
        }
    }
    public sealed class ParameterlessActivator40 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator40() {
        }
    }
    public sealed class ParameterlessActivator41 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator41() {
        }
    }
    public sealed class ParameterlessActivator42 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator42() {
        }
    }
    public sealed class ParameterlessActivator43 : UnityEngine.Internal.NativeInstanceFactory {
        public ParameterlessActivator43() {
        }
    }
    public sealed class ParameterlessActivator44 : UnityEngine.Internal.NativeInstanceFactory {
        /// <summary>
        /// Being sealed, this class, like the rest of the run, cannot be subclassed, so its
        /// behaviour can change only by editing the class itself.
        /// </summary>
        public ParameterlessActivator44() {
        }
    }
}
