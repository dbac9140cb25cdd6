using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace Unity.Private.Scripting.AssemblyLoader;

internal partial class LeakDetector
{
    /// <summary>
    /// Collects up to k_MaxForcedCollectionRounds times, ForcedCollectionInterval apart, until
    /// every context of the reload is gone. Contexts still alive after that are leaked: they are
    /// logged and handed to the precise leak scan, which writes a report, and false is returned.
    /// The check's handles are freed either way.
    /// </summary>
    private bool RunForcedLeakDetection(ForcedCheckData forcedCheck)
    {
        var handles = forcedCheck.WeakHandles;
        for (var round = 0; round < k_MaxForcedCollectionRounds; ++round)
        {
            if (round > 0)
                Thread.Sleep(ForcedCollectionInterval);
            CollectGarbage();
            FreeCollectedHandles(handles);
            if (handles.Count == 0)
            {
                Log($"{k_LogPrefix}code reload {forcedCheck.ReloadNumber}: every AssemblyLoadContext was collected.");
                return true;
            }
        }

        var reportPath = CreateReportPath();
        Log($"{k_LogPrefix}code reload {forcedCheck.ReloadNumber}: {handles.Count} AssemblyLoadContext(s) still alive after {k_MaxForcedCollectionRounds} collections: {string.Join(", ", DescribeAssemblyLoadContexts(handles))}. Writing a report to {reportPath}.");
        using (k_RunLeakDetectionMarker.Auto())
            RunLeakScan(ToIntPtrs(handles), reportPath);
        FreeHandles(handles);
        return false;
    }

    /// <summary>
    /// For contexts unloaded at least k_GcCollectsBeforeLeakCheckAttempt full collections ago:
    /// the collected ones are freed, and any still alive are logged and handed to the native leak
    /// detection before their handles are freed.
    /// </summary>
    private void ValidateHandlesAndRunAssemblyLoadContextLeakDetection(List<GCHandle> alcWeakHandles)
    {
        FreeCollectedHandles(alcWeakHandles);
        if (alcWeakHandles.Count == 0)
            return;

        Log($"{k_LogPrefix}{alcWeakHandles.Count} AssemblyLoadContext(s) still alive after {k_GcCollectsBeforeLeakCheckAttempt} collections: {string.Join(", ", DescribeAssemblyLoadContexts(alcWeakHandles))}.");
        using (k_RunLeakDetectionMarker.Auto())
            RunNativeLeakDetectionImmediately(alcWeakHandles);
        FreeHandles(alcWeakHandles);
    }
}
