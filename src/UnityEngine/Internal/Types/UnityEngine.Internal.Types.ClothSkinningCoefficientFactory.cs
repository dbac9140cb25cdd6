/*
 * Answers NativeInstanceFactory requests for ClothSkinningCoefficient with that type's default
 * value, not a constructed object.
 */
namespace UnityEngine.Internal.Types {
    public sealed class ClothSkinningCoefficientFactory : UnityEngine.Internal.NativeInstanceFactory {
        public ClothSkinningCoefficientFactory() {
        }
        public override object CreateInstance(nuint argument0) {
            return default(UnityEngine.ClothSkinningCoefficient);
        }
        /// <summary>
        /// Gives the same result as CreateInstance, so both creation paths agree.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return default(UnityEngine.ClothSkinningCoefficient);
        }
    }
}
