/*
 * Exposes the cache's StreamedClipMemory by reference through m_Data, so callers can change it in
 * place.
 */
namespace Unity.Animations
{
    internal unsafe partial struct ClipSamplingCache
    {
        internal ref StreamedClipMemory Memory => ref m_Data->Memory;
    }
}
