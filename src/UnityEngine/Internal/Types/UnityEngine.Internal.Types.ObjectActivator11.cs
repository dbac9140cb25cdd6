/*
 * A sealed factory subtype whose single member is an empty public constructor.
 */
namespace UnityEngine.Internal.Types {
	public sealed class ObjectActivator11 : UnityEngine.Internal.NativeInstanceFactory {
		public ObjectActivator11() {}
	}
}
