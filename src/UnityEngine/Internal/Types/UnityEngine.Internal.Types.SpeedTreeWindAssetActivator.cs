/*
 * Builds SpeedTreeWindAsset objects for the factory base. Each creation override passes its
 * arguments, unchanged, to the SpeedTreeWindAsset constructor with the same parameter list.
 */
namespace UnityEngine.Internal.Types {
	public sealed class SpeedTreeWindAssetActivator : UnityEngine.Internal.NativeInstanceFactory {
		public SpeedTreeWindAssetActivator() {}
		public override object CreateInstance(nuint argument0) {
			return new UnityEngine.SpeedTreeWindAsset(argument0);
		}
		public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
			return new UnityEngine.SpeedTreeWindAsset(argument0, argument1);
		}
	}
}
