/*
 * Sealed subclass of Renderer_THX_Proxy whose only member is a constructor deferring to the base.
 */
namespace UnityEngine
{
    internal sealed class ParticleSystemRenderer_THX_Proxy
    : Renderer_THX_Proxy
    {
        public ParticleSystemRenderer_THX_Proxy() : base() {
        }
    }
}
