// Stand-in for the engine's UnityEngine.Debug: messages go to the host's log callback path (Application's log events).
using System;

namespace UnityEngine
{
    public static partial class Debug
    {
        internal static Action<Exception, Object> s_OverriddenExceptionHandler;

        public static bool isDebugBuild => isDebugBuildInternal;
        internal static bool isDebugBuildInternal { get; set; }
        public static bool logEnabled { get; set; } = true;

        public static void Log(object message) => Write(LogType.Log, message);
        /// <summary>
        /// The context object is dropped here, whereas Unity passes it on with the message so the
        /// console can point to that object.
        /// </summary>
        public static void Log(object message, Object context) => Write(LogType.Log, message);
        public static void LogWarning(object message) => Write(LogType.Warning, message);
        public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
        public static void LogError(object message) => Write(LogType.Error, message);
        public static void LogError(object message, Object context) => Write(LogType.Error, message);
        public static void LogException(Exception exception) => LogException(exception, null);

        public static void LogException(Exception exception, Object context)
        {
            if (!CallOverridenDebugHandler(exception, context))
                Write(LogType.Exception, exception);
        }

        static void Write(LogType type, object message)
        {
            if (logEnabled)
                Application.CallLogCallback(message?.ToString() ?? "Null", Environment.StackTrace, type, true);
        }

        internal static bool CallOverridenDebugHandler(Exception exception, Object context)
        {
            if (s_OverriddenExceptionHandler == null)
                return false;
            s_OverriddenExceptionHandler(exception, context);
            return true;
        }

        internal static bool IsLoggingEnabled() => logEnabled;
    }
}
