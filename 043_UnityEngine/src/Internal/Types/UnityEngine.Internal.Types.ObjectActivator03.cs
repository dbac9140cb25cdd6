namespace UnityEngine.Internal.Types {
	/// <summary>
	/// Adds no creation logic; every behaviour comes from the base class.
	/// </summary>
	public sealed class ObjectActivator03 : UnityEngine.Internal.__n0b3ddcca6940037450863792 {
		public ObjectActivator03() {}
	}
}
