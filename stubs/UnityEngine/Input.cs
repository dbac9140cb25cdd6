// Stand-in for the engine's UnityEngine.Input, UnityEngine.Time.frameCount and UnityEngine.Screen.height: the device and frame state the native engine reports; the host sets the mouse position, the keys and mouse buttons held, pressed and released this frame, the frame count and the screen height (the stand-in engine has no touch).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
        internal static readonly HashSet<int> mouseButtons = new HashSet<int>(), mouseButtonsUp = new HashSet<int>();

        public static int touchCount => 0;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) => keys.Contains(key);

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        public static bool GetMouseButton(int button) => mouseButtons.Contains(button);

        public static bool GetMouseButtonUp(int button) => mouseButtonsUp.Contains(button);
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
