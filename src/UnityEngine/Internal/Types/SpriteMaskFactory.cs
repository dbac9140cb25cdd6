/*
 * Wraps a native handle in a new managed SpriteMask through two ObjectFactory overrides, one of
 * which also forwards a raw argument pointer.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class SpriteMaskFactory : UnityEngine.Internal.ObjectFactory
    {
        public override object CreateInstance(nuint nativeHandle)
        {
            return new UnityEngine.SpriteMask(nativeHandle);
        }
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativeHandle, long* arguments)
        {
            // The argument pointer goes straight to the two-parameter SpriteMask constructor.
            return new UnityEngine.SpriteMask(nativeHandle, arguments);
        }
    }
}
