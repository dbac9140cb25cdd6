// Stand-in for the engine's audio, movie and webcam wrappers and value types: the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class AudioBehaviour : Behaviour
    {
        internal AudioBehaviour(nuint handle) : base(handle) { }
        internal unsafe AudioBehaviour(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioSource : AudioBehaviour
    {
        internal AudioSource(nuint handle) : base(handle) { }
        internal unsafe AudioSource(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioListener : AudioBehaviour
    {
        internal AudioListener(nuint handle) : base(handle) { }
        internal unsafe AudioListener(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioChorusFilter : Behaviour
    {
        internal AudioChorusFilter(nuint handle) : base(handle) { }
        internal unsafe AudioChorusFilter(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioDistortionFilter : Behaviour
    {
        internal AudioDistortionFilter(nuint handle) : base(handle) { }
        internal unsafe AudioDistortionFilter(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioEchoFilter : Behaviour
    {
        internal AudioEchoFilter(nuint handle) : base(handle) { }
        internal unsafe AudioEchoFilter(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioHighPassFilter : Behaviour
    {
        internal AudioHighPassFilter(nuint handle) : base(handle) { }
        internal unsafe AudioHighPassFilter(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioLowPassFilter : Behaviour
    {
        internal AudioLowPassFilter(nuint handle) : base(handle) { }
        internal unsafe AudioLowPassFilter(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioReverbFilter : Behaviour
    {
        internal AudioReverbFilter(nuint handle) : base(handle) { }
        internal unsafe AudioReverbFilter(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioReverbZone : Behaviour
    {
        internal AudioReverbZone(nuint handle) : base(handle) { }
        internal unsafe AudioReverbZone(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioClip : Object
    {
        internal AudioClip(nuint handle) : base(handle) { }
        internal unsafe AudioClip(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class MovieTexture : Texture
    {
        internal MovieTexture(nuint handle) : base(handle) { }
        internal unsafe MovieTexture(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class WebCamTexture : Texture
    {
        internal WebCamTexture(nuint handle) : base(handle) { }
        internal unsafe WebCamTexture(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioSettings
    {
        internal IntPtr m_Ptr;

        internal AudioSettings(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe AudioSettings(nuint handle, long* args) : this(handle) { }
    }

    public partial class Microphone
    {
        internal IntPtr m_Ptr;

        internal Microphone(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Microphone(nuint handle, long* args) : this(handle) { }
    }

    public partial struct AudioConfiguration
    {
    }

    public partial struct WebCamDevice
    {
    }
}

namespace UnityEngine.Audio
{
    public partial class AudioMixer : Object
    {
        internal AudioMixer(nuint handle) : base(handle) { }
        internal unsafe AudioMixer(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioMixerGroup : Object
    {
        internal AudioMixerGroup(nuint handle) : base(handle) { }
        internal unsafe AudioMixerGroup(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AudioMixerSnapshot : Object
    {
        internal AudioMixerSnapshot(nuint handle) : base(handle) { }
        internal unsafe AudioMixerSnapshot(nuint handle, long* args) : base(handle, args) { }
    }

    public partial struct AudioClipPlayable
    {
    }

    public partial struct AudioMixerPlayable
    {
    }

    public partial struct AudioPlayableOutput
    {
    }
}
