using System;
using System.Collections.Generic;

namespace Unity.Scripting
{
    /// <summary>
    /// The scripting core's debug output. Every call goes to the backend that the runtime installs
    /// (see CodeReloadInterop); until one is installed, logging does nothing and queries answer
    /// false or 0, as the host callbacks do before the host struct is handed over.
    /// </summary>
    internal static class Debug
    {
        public static IScriptingCoreDebug ScriptingCoreDebug { get; set; }

        public static void Log(string message) => ScriptingCoreDebug?.Log(message);

        public static void LogError(string message) => ScriptingCoreDebug?.LogError(message);

        public static void LogException(Exception exception) => ScriptingCoreDebug?.LogException(exception);

        /// <summary>
        /// Returns the identifier that RemoveStickyLog takes to withdraw the warning.
        /// </summary>
        public static int LogStickyWarning(string message) => ScriptingCoreDebug?.LogStickyWarning(message) ?? 0;

        public static void RemoveStickyLog(int identifier) => ScriptingCoreDebug?.RemoveStickyLog(identifier);

        public static bool IsDiagnosticSwitchEnabled(string name) => ScriptingCoreDebug?.IsDiagnosticSwitchEnabled(name) ?? false;

        /// <summary>
        /// Hands weak GC handles of unloaded AssemblyLoadContexts to the leak detection; true when it ran.
        /// </summary>
        public static bool RunAssemblyLoadContextLeakDetection(List<IntPtr> assemblyLoadContextWeakHandles)
            => ScriptingCoreDebug?.RunAssemblyLoadContextLeakDetection(assemblyLoadContextWeakHandles) ?? false;
    }

    /// <summary>
    /// The backend behind Debug.
    /// </summary>
    internal interface IScriptingCoreDebug
    {
        bool IsDiagnosticSwitchEnabled(string name);
        void Log(string message);
        void LogWarning(string message);
        int LogStickyWarning(string message);
        void RemoveStickyLog(int identifier);
        void LogError(string message);
        void LogException(Exception exception);
        void Assert(bool condition);
        void AssertMsg(bool condition, string message);
        bool RunAssemblyLoadContextLeakDetection(List<IntPtr> assemblyLoadContextWeakHandles);
    }
}
