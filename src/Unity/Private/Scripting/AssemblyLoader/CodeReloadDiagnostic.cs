/*
 * Reports whether code-reload logging is on by reading the CodeReloadLogging diagnostic switch.
 */
using Unity.Scripting;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.Profiling;

namespace Unity.Private.Scripting.AssemblyLoader;

static class CodeReloadDiagnostic
{
    internal static bool IsLoggingEnabled() => Debug.IsDiagnosticSwitchEnabled("CodeReloadLogging");
}
