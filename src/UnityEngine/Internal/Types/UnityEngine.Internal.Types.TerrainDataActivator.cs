/*
 * Builds TerrainData objects. Each factory override passes its integer, plus the pointer in the
 * second case, straight to a TerrainData constructor.
 */
namespace UnityEngine.Internal.Types {
	public sealed class TerrainDataActivator : UnityEngine.Internal.NativeInstanceFactory {
		public override object CreateInstance(nuint argument0) {
			return new UnityEngine.TerrainData(argument0);
		}
		public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
			return new UnityEngine.TerrainData(argument0, argument1);
		}
	}
}
