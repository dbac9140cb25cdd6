// Stand-in for the engine's Windows webcam API (UnityEngine.Windows.WebCam.PhotoCapture, VideoCapture): the host's completions reach the caller's callbacks.
using System;

namespace UnityEngine.Windows.WebCam
{
    public sealed class PhotoCaptureFrame
    {
        internal IntPtr m_NativePtr;

        internal PhotoCaptureFrame(IntPtr nativePtr) { m_NativePtr = nativePtr; }
    }

    public sealed class PhotoCapture : IDisposable
    {
        public enum CaptureResultType { Success, UnknownError }

        public struct PhotoCaptureResult
        {
            public CaptureResultType resultType;
            public long hResult;
            public bool success => resultType == CaptureResultType.Success;
        }

        public delegate void OnCaptureResourceCreatedCallback(PhotoCapture captureObject);
        public delegate void OnPhotoModeStartedCallback(PhotoCaptureResult result);
        public delegate void OnPhotoModeStoppedCallback(PhotoCaptureResult result);
        public delegate void OnCapturedToDiskCallback(PhotoCaptureResult result);
        public delegate void OnCapturedToMemoryCallback(PhotoCaptureResult result, PhotoCaptureFrame photoCaptureFrame);

        internal IntPtr m_NativePtr;

        PhotoCapture(IntPtr nativeCaptureObject) { m_NativePtr = nativeCaptureObject; }

        /// <summary>
        /// Dispose only clears the pointer in this stub; Unity also releases the native capture
        /// object it points to.
        /// </summary>
        public void Dispose() => m_NativePtr = IntPtr.Zero;

        internal static PhotoCaptureResult MakeCaptureResult(long hResult)
            => new PhotoCaptureResult { hResult = hResult, resultType = hResult == 0 ? CaptureResultType.Success : CaptureResultType.UnknownError };

        internal static void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCreatedResourceDelegate_UnmanagedCallers(OnCaptureResourceCreatedCallback callback, IntPtr nativePtr) => callback(nativePtr == IntPtr.Zero ? null : new PhotoCapture(nativePtr));
        internal static void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStartedDelegate_UnmanagedCallers(OnPhotoModeStartedCallback callback, long hResult) => callback(MakeCaptureResult(hResult));
        internal static void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnPhotoModeStoppedDelegate_UnmanagedCallers(OnPhotoModeStoppedCallback callback, long hResult) => callback(MakeCaptureResult(hResult));
        internal static void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToDiskDelegate_UnmanagedCallers(OnCapturedToDiskCallback callback, long hResult) => callback(MakeCaptureResult(hResult));
        internal static void UnityEngine_Windows_WebCam_PhotoCapture_InvokeOnCapturedPhotoToMemoryDelegate_UnmanagedCallers(OnCapturedToMemoryCallback callback, long hResult, IntPtr photoCaptureFramePtr) => callback(MakeCaptureResult(hResult), photoCaptureFramePtr == IntPtr.Zero ? null : new PhotoCaptureFrame(photoCaptureFramePtr));
    }

    public sealed class VideoCapture : IDisposable
    {
        public delegate void OnVideoCaptureResourceCreatedCallback(VideoCapture captureObject);
        /// <summary>
        /// The video callbacks here take PhotoCapture.PhotoCaptureResult, built by
        /// PhotoCapture.MakeCaptureResult; Unity's VideoCapture has its own VideoCaptureResult type
        /// for them.
        /// </summary>
        public delegate void OnVideoModeStartedCallback(PhotoCapture.PhotoCaptureResult result);
        public delegate void OnVideoModeStoppedCallback(PhotoCapture.PhotoCaptureResult result);
        public delegate void OnStartedRecordingVideoCallback(PhotoCapture.PhotoCaptureResult result);
        public delegate void OnStoppedRecordingVideoCallback(PhotoCapture.PhotoCaptureResult result);

        internal IntPtr m_NativePtr;

        VideoCapture(IntPtr nativeCaptureObject) { m_NativePtr = nativeCaptureObject; }

        /// <summary>
        /// Dispose only clears the pointer in this stub; Unity also releases the native video
        /// capture object it points to.
        /// </summary>
        public void Dispose() => m_NativePtr = IntPtr.Zero;

        internal static void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnCreatedVideoCaptureResourceDelegate_UnmanagedCallers(OnVideoCaptureResourceCreatedCallback callback, IntPtr nativePtr) => callback(nativePtr == IntPtr.Zero ? null : new VideoCapture(nativePtr));
        internal static void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStartedDelegate_UnmanagedCallers(OnVideoModeStartedCallback callback, long hResult) => callback(PhotoCapture.MakeCaptureResult(hResult));
        internal static void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnVideoModeStoppedDelegate_UnmanagedCallers(OnVideoModeStoppedCallback callback, long hResult) => callback(PhotoCapture.MakeCaptureResult(hResult));
        internal static void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStartedRecordingVideoToDiskDelegate_UnmanagedCallers(OnStartedRecordingVideoCallback callback, long hResult) => callback(PhotoCapture.MakeCaptureResult(hResult));
        internal static void UnityEngine_Windows_WebCam_VideoCapture_InvokeOnStoppedRecordingVideoToDiskDelegate_UnmanagedCallers(OnStoppedRecordingVideoCallback callback, long hResult) => callback(PhotoCapture.MakeCaptureResult(hResult));
    }
}
