/*
 * Produces ClothSphereColliderPair results for NativeInstanceFactory by returning the type's
 * default, whichever creation method is called.
 */
namespace UnityEngine.Internal.Types {
    public sealed class ClothSphereColliderPairFactory : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return default(UnityEngine.ClothSphereColliderPair);
        }
        /// <summary>
        /// Matches CreateInstance, so both paths are interchangeable.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(UnityEngine.ClothSphereColliderPair);
        }
    }
}
