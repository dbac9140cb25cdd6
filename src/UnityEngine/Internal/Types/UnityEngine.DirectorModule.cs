/*
 * Defines factories derived from RuntimeObjectFactory; three of them declare only empty public
 * constructors, while PlayableDirectorFactory overrides two creation methods that wrap a UIntPtr
 * in a new PlayableDirector.
 */
using System;
using UnityEngine.Internal;
namespace UnityEngine.Internal.Types {
    public sealed class PlaceholderTypeFactory : RuntimeObjectFactory {
        public PlaceholderTypeFactory(
        ) {
        }
    }
    public sealed class ReservedTypeFactory : RuntimeObjectFactory {
        public ReservedTypeFactory(
        ) {
        }
    }
    public sealed class PlayableDirectorFactory : RuntimeObjectFactory {
        /// <summary>
        /// Passes the UIntPtr unchanged to the one-argument PlayableDirector constructor and
        /// returns the new object.
        /// </summary>
        public override System.Object CreateInstance(System.UIntPtr argument0) {
            return new UnityEngine.Playables.PlayableDirector(argument0);
        }
        /// <summary>
        /// Marked unsafe because it takes a raw Int64 pointer, which it forwards unchanged with the
        /// UIntPtr to the two-argument PlayableDirector constructor.
        /// </summary>
        public override unsafe System.Object CreateInstanceAndInvokeDefaultConstructor(System.UIntPtr argument0, System.Int64* argument1) {
            return new UnityEngine.Playables.PlayableDirector(argument0, argument1);
        }
    }
    public sealed class StubTypeFactory : RuntimeObjectFactory {
        public StubTypeFactory(
        ) {
        }
    }
}
