/*
 * Sealed subclass of Component_THX_Proxy whose only member is a constructor deferring to the base.
 */
namespace UnityEngine
{
    internal sealed class ParticleSystem_THX_Proxy
    : Component_THX_Proxy
    {
        public ParticleSystem_THX_Proxy() : base() {
        }
    }
}
