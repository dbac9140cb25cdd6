/*
 * Builds a new Cloth on each call, passing the native-sized value straight to the Cloth
 * constructor.
 */
namespace UnityEngine.Internal.Types {
    public sealed class ClothInstanceFactory : UnityEngine.Internal.NativeInstanceFactory {
        public override object CreateInstance(nuint argument0) {
            return new UnityEngine.Cloth(argument0);
        }
        /// <summary>
        /// The pointer selects Cloth's two-argument constructor instead.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
            return new UnityEngine.Cloth(argument0, argument1);
        }
    }
}
