// Stand-in for the engine's UnityEngine.Input, UnityEngine.Time.frameCount and UnityEngine.Screen.height: the device and frame state the native engine reports; the stand-in engine has no keyboard, mouse or touch, and the host sets the frame count and screen height.
namespace UnityEngine
{
    public static class Input
    {
        public static int touchCount => 0;

        public static Vector3 mousePosition => Vector3.zero;

        public static bool GetKey(KeyCode key) => false;

        public static bool GetKeyDown(KeyCode key) => false;

        public static bool GetMouseButton(int button) => false;

        public static bool GetMouseButtonUp(int button) => false;
    }

    public static class Time
    {
        public static int frameCount { get; internal set; }
    }

    public static class Screen
    {
        public static int height { get; internal set; }
    }

    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public static partial class Application
    {
        public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.LinuxPlayer;
    }
}
