// Stand-in for the engine's UI module wrappers the host creates by handle (Canvas, CanvasGroup, CanvasRenderer, RectTransformUtility, UISystemProfilerApi) and the raycast filter it asks.
using System;

namespace UnityEngine
{
    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public partial class Canvas
    {
        public Canvas() { }
        internal Canvas(nuint handle) : base(handle) { }
        internal unsafe Canvas(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CanvasGroup
    {
        public CanvasGroup() { }
        internal CanvasGroup(nuint handle) : base(handle) { }
        internal unsafe CanvasGroup(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CanvasRenderer
    {
        public CanvasRenderer() { }
        internal CanvasRenderer(nuint handle) : base(handle) { }
        internal unsafe CanvasRenderer(nuint handle, long* args) : base(handle, args) { }

        // Rect clipping is applied by the native renderer.
        public void EnableRectClipping(Rect rect) { }
    }

    public partial class RectTransformUtility
    {
        internal IntPtr m_Ptr;

        internal RectTransformUtility(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe RectTransformUtility(nuint handle, long* args) : this(handle) { }
    }

    public partial class UISystemProfilerApi
    {
        internal IntPtr m_Ptr;

        internal UISystemProfilerApi(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe UISystemProfilerApi(nuint handle, long* args) : this(handle) { }
    }
}
