// Stand-in for the engine's playable graph handles (UnityEngine.Playables.PlayableGraph and
// PlayableOutputHandle) and its native call that adds an audio output to a graph: a valid graph gets
// a new output handle.
using System;
using System.Threading;

namespace UnityEngine.Playables
{
    public partial struct PlayableGraph
    {
        internal IntPtr m_Handle;
        internal uint m_Version;
    }

    public partial struct PlayableOutputHandle
    {
        internal IntPtr m_Handle;
        internal uint m_Version;
    }

    public static partial class AudioPlayableGraphExtensions
    {
        static long s_LastOutput;

        static bool INTERNAL_CALL_InternalCreateAudioOutput(ref PlayableGraph graph, string name, out PlayableOutputHandle handle)
        {
            handle = default;
            if (graph.m_Handle == IntPtr.Zero)
                return false;
            handle = new PlayableOutputHandle { m_Handle = (IntPtr)Interlocked.Increment(ref s_LastOutput), m_Version = graph.m_Version };
            return true;
        }
    }
}
