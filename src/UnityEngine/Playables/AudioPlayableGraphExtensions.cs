/*
 * Forwards audio-output creation on a PlayableGraph to INTERNAL_CALL_InternalCreateAudioOutput and
 * returns its result and handle unchanged.
 */
using UnityEngine.Bindings;



namespace UnityEngine.Playables
{
    public static partial class AudioPlayableGraphExtensions
    {
        internal static bool InternalCreateAudioOutput(ref PlayableGraph graph, string name, out PlayableOutputHandle handle)
        {
            return INTERNAL_CALL_InternalCreateAudioOutput(ref graph, name, out handle);
        }
    }
}
