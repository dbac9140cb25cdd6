// Stand-in for the engine's UnityEngine.Application: the events the host raises through the CoreModule callback table.
using System;
using System.Threading;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }

    public enum ApplicationMemoryUsage { Unknown, Low, Medium, High, Critical }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();

        static CancellationTokenSource s_ExitCancellationTokenSource;

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        public static event Action<ApplicationMemoryUsage> memoryUsageChanged;
        public static event Func<bool> wantsToQuit;
        public static event Action quitting;
        public static event Action unloading;
        public static event Action<bool> focusChanged;
        public static event Action<string> deepLinkActivated;
        public static event Action onBeforeRender;

        public static bool isPlaying { get; private set; }
        public static bool isFocused { get; private set; }
        public static string absoluteURL { get; private set; } = string.Empty;
        public static CancellationToken exitCancellationToken => s_ExitCancellationTokenSource?.Token ?? CancellationToken.None;

        internal static void CallLowMemory(ApplicationMemoryUsage usage)
        {
            memoryUsageChanged?.Invoke(usage);
            if (usage >= ApplicationMemoryUsage.High)
                lowMemory?.Invoke();
        }

        internal static bool HasLogCallback() => logMessageReceived != null || logMessageReceivedThreaded != null;

        internal static void CallLogCallback(string logString, string stackTrace, LogType type, bool invokedOnMainThread)
        {
            if (invokedOnMainThread)
                logMessageReceived?.Invoke(logString, stackTrace, type);
            logMessageReceivedThreaded?.Invoke(logString, stackTrace, type);
        }

        /// <summary>
        /// A handler that throws ends the loop here, and its exception reaches the caller; Unity
        /// logs the exception and goes on to the next handler.
        /// </summary>
        internal static bool Internal_ApplicationWantsToQuit()
        {
            if (wantsToQuit != null)
                foreach (Func<bool> handler in wantsToQuit.GetInvocationList())
                    if (!handler())
                        return false;
            return true;
        }

        internal static void Internal_InitializeExitCancellationToken() => s_ExitCancellationTokenSource = new CancellationTokenSource();
        internal static void Internal_RaiseExitCancellationToken() => s_ExitCancellationTokenSource?.Cancel();
        internal static void Internal_ApplicationQuit() => quitting?.Invoke();
        internal static void Internal_ApplicationUnload() => unloading?.Invoke();
        internal static void Internal_EnterPlayModeLifecycleScope() => isPlaying = true;
        internal static void Internal_ExitPlayModeLifecycleScope() => isPlaying = false;
        internal static void InvokeOnBeforeRender() => onBeforeRender?.Invoke();

        internal static void InvokeFocusChanged(bool focus)
        {
            isFocused = focus;
            focusChanged?.Invoke(focus);
        }

        internal static void InvokeDeepLinkActivated(string url)
        {
            absoluteURL = url;
            deepLinkActivated?.Invoke(url);
        }

        internal static void UnityEngine_Application_CallLogCallback_UnmanagedCallers(string logString, string stackTrace, LogType type, bool invokedOnMainThread) => CallLogCallback(logString, stackTrace, type, invokedOnMainThread);
        internal static bool UnityEngine_Application_Internal_ApplicationWantsToQuit_UnmanagedCallers() => Internal_ApplicationWantsToQuit();
        internal static void UnityEngine_Application_Internal_InitializeExitCancellationToken_UnmanagedCallers() => Internal_InitializeExitCancellationToken();
        internal static void UnityEngine_Application_Internal_RaiseExitCancellationToken_UnmanagedCallers() => Internal_RaiseExitCancellationToken();
        internal static void UnityEngine_Application_Internal_ApplicationQuit_UnmanagedCallers() => Internal_ApplicationQuit();
        internal static void UnityEngine_Application_Internal_ApplicationUnload_UnmanagedCallers() => Internal_ApplicationUnload();
    }
}
