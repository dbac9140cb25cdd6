/*
 * Maps the factory's two creation calls onto the matching DetailPrototype constructors, passing
 * the integer and, in the second call, the pointer through unchanged.
 */
namespace UnityEngine.Internal.Types {
	public sealed class DetailPrototypeActivator : UnityEngine.Internal.NativeInstanceFactory {
		public override object CreateInstance(nuint argument0) {
			return new UnityEngine.DetailPrototype(argument0);
		}
		public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) {
			return new UnityEngine.DetailPrototype(argument0, argument1);
		}
	}
}
