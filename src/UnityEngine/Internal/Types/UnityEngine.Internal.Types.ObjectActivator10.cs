/*
 * A sealed factory subtype with only a parameterless constructor and no creation overrides.
 */
namespace UnityEngine.Internal.Types {
	public sealed class ObjectActivator10 : UnityEngine.Internal.NativeInstanceFactory {
		public ObjectActivator10() {}
	}
}
