// Stand-in for the engine's web request wrappers (UnityEngine.Networking handlers and sections, WWWForm, WWWTranscoder): the native object behind a handle.
using System;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest
    {
        internal IntPtr m_Ptr;

        internal UnityWebRequest(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe UnityWebRequest(nuint handle, long* args) : this(handle) { }
    }

    public partial class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal IntPtr m_Ptr;

        internal UnityWebRequestAsyncOperation(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe UnityWebRequestAsyncOperation(nuint handle, long* args) : this(handle) { }
    }

    public partial class UploadHandler
    {
        internal IntPtr m_Ptr;

        internal UploadHandler(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe UploadHandler(nuint handle, long* args) : this(handle) { }
    }

    public partial class UploadHandlerRaw : UploadHandler
    {
        internal UploadHandlerRaw(nuint handle) : base(handle) { }
    }

    public partial class DownloadHandler
    {
        internal IntPtr m_Ptr;

        internal DownloadHandler(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe DownloadHandler(nuint handle, long* args) : this(handle) { }
    }

    public partial class DownloadHandlerAssetBundle : DownloadHandler
    {
        internal DownloadHandlerAssetBundle(nuint handle) : base(handle) { }
    }

    public partial class DownloadHandlerAudioClip : DownloadHandler
    {
        internal DownloadHandlerAudioClip(nuint handle) : base(handle) { }
    }

    public partial class DownloadHandlerBuffer : DownloadHandler
    {
        internal DownloadHandlerBuffer(nuint handle) : base(handle) { }
        internal unsafe DownloadHandlerBuffer(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class DownloadHandlerFile : DownloadHandler
    {
        internal DownloadHandlerFile(nuint handle) : base(handle) { }
    }

    public partial class DownloadHandlerMovieTexture : DownloadHandler
    {
        internal DownloadHandlerMovieTexture(nuint handle) : base(handle) { }
        internal unsafe DownloadHandlerMovieTexture(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class DownloadHandlerScript : DownloadHandler
    {
        internal DownloadHandlerScript(nuint handle) : base(handle) { }
        internal unsafe DownloadHandlerScript(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class DownloadHandlerTexture : DownloadHandler
    {
        internal DownloadHandlerTexture(nuint handle) : base(handle) { }
        internal unsafe DownloadHandlerTexture(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class MultipartFormDataSection
    {
        /// <summary>
        /// Unity's MultipartFormDataSection keeps its name, data and content type in managed
        /// fields. This stub wraps a native pointer instead.
        /// </summary>
        internal IntPtr m_Ptr;

        internal MultipartFormDataSection(nuint handle) { m_Ptr = (IntPtr)handle; }
    }

    public partial class MultipartFormFileSection
    {
        /// <summary>
        /// Unity's MultipartFormFileSection keeps its section name, data, file name and content
        /// type in managed fields. This stub wraps a native pointer instead.
        /// </summary>
        internal IntPtr m_Ptr;

        internal MultipartFormFileSection(nuint handle) { m_Ptr = (IntPtr)handle; }
    }
}

namespace UnityEngine
{
    public partial class WWWForm
    {
        /// <summary>
        /// Unity's WWWForm builds its fields and binary data in managed lists. This stub wraps a
        /// native pointer instead.
        /// </summary>
        internal IntPtr m_Ptr;

        internal WWWForm(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe WWWForm(nuint handle, long* args) : this(handle) { }
    }

    public partial class WWWTranscoder
    {
        internal IntPtr m_Ptr;

        internal WWWTranscoder(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe WWWTranscoder(nuint handle, long* args) : this(handle) { }
    }
}

namespace UnityEngine.Networking
{
    public interface IMultipartFormSection
    {
        string sectionName { get; }
        byte[] sectionData { get; }
        string fileName { get; }
        string contentType { get; }
    }
}
