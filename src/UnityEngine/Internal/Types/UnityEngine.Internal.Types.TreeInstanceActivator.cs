/*
 * Creates TreeInstance objects. Unlike its sibling factories, both overrides ignore every argument
 * and return a new TreeInstance from its parameterless constructor.
 */
namespace UnityEngine.Internal.Types {
	public sealed class TreeInstanceActivator : UnityEngine.Internal.NativeInstanceFactory {
		public TreeInstanceActivator() {}
		public override object CreateInstance(nuint argument0) {
			return new UnityEngine.TreeInstance();
		}
		public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
			return new UnityEngine.TreeInstance();
		}
	}
}
