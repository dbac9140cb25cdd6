/*
 * Defines three NativeInstanceFactory subclasses; one constructs WindZone objects from the nuint
 * argument it receives, while the other two override nothing.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class WindZoneInstanceFactory : UnityEngine.Internal.NativeInstanceFactory
    {
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.WindZone(argument0);
        }

        /// <summary>
        /// Forwards both the nuint and the long pointer to a two-argument WindZone constructor,
        /// unlike CreateInstance.
        /// </summary>
        public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.WindZone(argument0, argument1);
        }
    }

    public sealed class NullInstanceFactory : UnityEngine.Internal.NativeInstanceFactory
    {
    }

    public sealed class DefaultInstanceFactory : UnityEngine.Internal.NativeInstanceFactory
    {
    }
}
