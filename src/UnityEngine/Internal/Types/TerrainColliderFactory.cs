/*
 * Creates TerrainCollider objects for a native handle, choosing the constructor overload by
 * whether an argument pointer is supplied.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class TerrainColliderFactory : NativeInstanceFactory
    {
        public override object CreateInstance(nuint nativeHandle) => new TerrainCollider(nativeHandle);
        /// <summary>
        /// The raw argument pointer is passed unchanged to the TerrainCollider constructor.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint nativeHandle, long* arguments) => new TerrainCollider(nativeHandle, arguments);
    }
}
