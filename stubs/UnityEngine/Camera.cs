// Stand-in for the engine's UnityEngine.Camera: the render callbacks the host raises.
using System;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        /// <summary>
        /// These are events in this stub, so callers can only add or remove handlers, while Unity
        /// declares them as static delegate fields that can also be assigned.
        /// </summary>
        public static event CameraCallback onPreCull;
        public static event CameraCallback onPreRender;
        public static event CameraCallback onPostRender;

        internal int m_NonSerializedVersion;

        public Camera() { }
        public Camera(IntPtr pointer) : base(pointer) { }
        public Camera(nuint handle) : base(handle) { }
        public unsafe Camera(nuint handle, long* args) : base(handle, args) { }
        public Camera(EntityId id) : base(id) { }

        internal static void UnityEngine_Camera_FireOnPreCull_UnmanagedCallers(Camera cam) => onPreCull?.Invoke(cam);
        internal static void UnityEngine_Camera_FireOnPreRender_UnmanagedCallers(Camera cam) => onPreRender?.Invoke(cam);
        internal static void UnityEngine_Camera_FireOnPostRender_UnmanagedCallers(Camera cam) => onPostRender?.Invoke(cam);
        internal static void UnityEngine_Camera_BumpNonSerializedVersion_UnmanagedCallers(Camera cam) => cam.m_NonSerializedVersion++;
    }
}
