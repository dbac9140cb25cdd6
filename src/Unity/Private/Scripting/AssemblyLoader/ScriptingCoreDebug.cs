/*
 * Implements IScriptingCoreDebug by forwarding each diagnostic switch query, log call and
 * AssemblyLoadContext leak scan straight to the native support layer, keeping no state of its own.
 */
using System;
using System.Collections.Generic;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader;

internal class ScriptingCoreDebug : IScriptingCoreDebug
{
    public bool IsDiagnosticSwitchEnabled(string name) => NativeSupport.Diagnostics.IsDiagnosticSwitchEnabled(name);

    public void Log(string message) => NativeSupport.Logging.Log(message);
    public void LogWarning(string message) => NativeSupport.Logging.Log(message);
    /// <summary>
    /// Returns the native identifier of the sticky entry; callers keep it to pass to
    /// RemoveStickyLog later.
    /// </summary>
    public int LogStickyWarning(string message) => NativeSupport.Logging.LogStickyWarning(message);
    public void RemoveStickyLog(int identifier) => NativeSupport.Logging.RemoveStickyLog(identifier);
    public void LogError(string message) => NativeSupport.Logging.LogError(message);
    public void LogException(Exception exception) => NativeSupport.Logging.LogException(exception);

    public void Assert(bool condition)
    {
    }

    public void AssertMsg(bool condition, string message)
    {
    }

    /// <summary>
    /// Takes weak GCHandle values already converted to raw pointers and returns the native scan's
    /// result.
    /// </summary>
    public bool RunAssemblyLoadContextLeakDetection(List<IntPtr> assemblyLoadContextWeakHandles) => NativeSupport.Diagnostics.RunAssemblyLoadContextLeakDetection(assemblyLoadContextWeakHandles);
}
