// Stand-in for engine settings and display callbacks (UnityEngine.QualitySettings, Display, DisplayInfo, LightProbesNative, SendMouseEvents).
using System;

namespace UnityEngine
{
    public static class QualitySettings
    {
        public static event Action<int, int> activeQualityLevelChanged;

        internal static void OnActiveQualityLevelChanged(int previousQualityLevel, int currentQualityLevel) => activeQualityLevelChanged?.Invoke(previousQualityLevel, currentQualityLevel);
    }

    public sealed class Display
    {
        /// <summary>
        /// The list starts empty here, whereas Unity starts it with one main display.
        /// </summary>
        public static Display[] displays = Array.Empty<Display>();
        public static event Action onDisplaysUpdated;

        internal IntPtr nativeDisplay;

        Display(IntPtr nativeDisplay) { this.nativeDisplay = nativeDisplay; }

        /// <summary>
        /// An empty array clears the list here, whereas Unity returns early and keeps the old list.
        /// </summary>
        internal static void RecreateDisplayList(IntPtr[] nativeDisplay)
        {
            displays = new Display[nativeDisplay.Length];
            for (int i = 0; i < nativeDisplay.Length; i++)
                displays[i] = new Display(nativeDisplay[i]);
        }

        internal static void FireDisplaysUpdated() => onDisplaysUpdated?.Invoke();
    }

    public struct DisplayInfo
    {
        public static event Action layoutChanged;

        internal static void InvokeLayoutChangedCallbacks() => layoutChanged?.Invoke();
    }

    internal static class LightProbesNative
    {
        public static event Action lightProbesUpdated;
        public static event Action tetrahedralizationCompleted;
        public static event Action needsRetetrahedralization;

        internal static void Internal_CallLightProbesUpdatedFunction() => lightProbesUpdated?.Invoke();
        internal static void Internal_CallTetrahedralizationCompletedFunction() => tetrahedralizationCompleted?.Invoke();
        internal static void Internal_CallNeedsRetetrahedralizationFunction() => needsRetetrahedralization?.Invoke();
    }

    internal static class SendMouseEvents
    {
        internal static bool s_MouseDown;
        internal static bool s_MouseDragged;
        internal static Vector2 s_MousePosition;
        internal static bool s_MouseMoved;
        internal static int s_LastMouseUsed;

        internal static void SetMouse(bool down, bool dragged, float x, float y)
        {
            s_MouseDown = down;
            s_MouseDragged = dragged;
            s_MousePosition = new Vector2(x, y);
        }

        static void SetMouseMoved() => s_MouseMoved = true;

        /// <summary>
        /// Only the button index is stored and the moved flag is reset; unlike Unity, no
        /// OnMouseDown, OnMouseEnter or other OnMouse messages are sent to any object.
        /// </summary>
        internal static void DoSendMouseEvents(int mouseUsed)
        {
            s_LastMouseUsed = mouseUsed;
            s_MouseMoved = false;
        }

        internal static void UnityEngine_SendMouseEvents_SetMouseMoved_UnmanagedCallers() => SetMouseMoved();
    }
}
