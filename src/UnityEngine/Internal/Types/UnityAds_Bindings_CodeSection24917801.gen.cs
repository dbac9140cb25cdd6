/*
 * Overrides the base factory so each call returns a new UnityAdsSettings built from the UIntPtr it
 * receives.
 */
namespace UnityEngine.Internal.Types
{
    public sealed class UnityAdsSettingsFactory : UnityEngine.Internal.TypeInstanceFactory
    {
        override public object CreateInstance(System.UIntPtr argument0) { return new UnityEngine.Advertisements.UnityAdsSettings(argument0); }
        /// <summary>
        /// Forwards the long pointer along with the UIntPtr, which selects the two-argument
        /// constructor overload.
        /// </summary>
        override public unsafe object CreateInstanceAndInvokeDefaultConstructor(System.UIntPtr argument0, long *argument1) { return new UnityEngine.Advertisements.UnityAdsSettings(argument0, argument1); }
    }
}
