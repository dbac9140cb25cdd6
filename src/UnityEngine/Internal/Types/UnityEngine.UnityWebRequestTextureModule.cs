/*
 * Wraps a native handle in a new managed DownloadHandlerTexture, using one of two constructor
 * overloads.
 */
namespace UnityEngine.Internal.Types {
    public sealed class DownloadHandlerTextureFactory : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint handle) {
            return new UnityEngine.Networking.DownloadHandlerTexture(handle);
        }

        /// <summary>
        /// The args pointer goes to the constructor unchanged.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint handle, long* args) {
            return new UnityEngine.Networking.DownloadHandlerTexture(handle, args);
        }
    }
}
