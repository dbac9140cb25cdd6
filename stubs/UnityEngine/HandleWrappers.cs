// Stand-in for engine wrappers the host creates by handle (Renderer, video, director, service settings): the native object behind a handle.
using System;

namespace UnityEngine
{
    public partial class Renderer : Component
    {
        internal Renderer(IntPtr pointer) : base(pointer) { }
        internal Renderer(nuint handle) : base(handle) { }
        internal unsafe Renderer(nuint handle, long* args) : base(handle, args) { }
    }
}

namespace UnityEngine.Video
{
    public partial class VideoClip : Object
    {
        internal VideoClip(nuint handle) : base(handle) { }
        internal unsafe VideoClip(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class VideoPlayer : Behaviour
    {
        internal VideoPlayer(nuint handle) : base(handle) { }
        internal unsafe VideoPlayer(nuint handle, long* args) : base(handle, args) { }
    }
}

namespace UnityEngine.Playables
{
    public partial class PlayableDirector : Behaviour
    {
        internal PlayableDirector(nuint handle) : base(handle) { }
        internal unsafe PlayableDirector(nuint handle, long* args) : base(handle, args) { }
    }
}

namespace UnityEngine.Connect
{
    public partial class UnityConnectSettings : Object
    {
        internal UnityConnectSettings(nuint handle) : base(handle) { }
        internal unsafe UnityConnectSettings(nuint handle, long* args) : base(handle, args) { }
    }
}

namespace UnityEngine.Advertisements
{
    public partial class UnityAdsSettings : Object
    {
        internal UnityAdsSettings(nuint handle) : base(handle) { }
        internal unsafe UnityAdsSettings(nuint handle, long* args) : base(handle, args) { }
    }
}
