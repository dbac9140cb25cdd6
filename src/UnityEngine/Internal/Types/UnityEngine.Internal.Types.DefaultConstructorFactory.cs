/*
 * Subclasses NativeInstanceFactory without overriding anything and adds only an empty public
 * constructor.
 */
namespace UnityEngine.Internal.Types {
    public sealed class DefaultConstructorFactory : UnityEngine.Internal.NativeInstanceFactory {
        public DefaultConstructorFactory() {}
    }
}
