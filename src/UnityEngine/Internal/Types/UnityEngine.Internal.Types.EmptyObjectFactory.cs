/*
 * Adds nothing to NativeInstanceFactory beyond an empty public parameterless constructor.
 */
namespace UnityEngine.Internal.Types {
    public sealed class EmptyObjectFactory : UnityEngine.Internal.NativeInstanceFactory {
        public EmptyObjectFactory() {}
    }
}
