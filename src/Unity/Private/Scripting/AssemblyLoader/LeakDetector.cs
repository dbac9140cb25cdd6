using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Threading;
using Unity.Scripting;
using Unity.Scripting.Profiling;

namespace Unity.Private.Scripting.AssemblyLoader;

internal partial class LeakDetector : IDisposable
{
    private static readonly ProfilerMarker k_RunLeakDetectionMarker = new("RunAlcLeakDetection");

    /// <summary>The number of collections that have to occur between collection the AssemblyLoadContext and running the leak detection.</summary>
    private const int k_GcCollectsBeforeLeakCheckAttempt = 5;

    /// <summary>The number of rounds of collections that can happen when running the forced leak detection.</summary>
    internal const int k_MaxForcedCollectionRounds = 5;

    /// <summary>The prefix used in the log messages.</summary>
    private const string k_LogPrefix = "ALC leak detection: ";

    /// <summary>
    /// The defaults call into native diagnostics and logging; each one can be replaced when the
    /// detector is constructed.
    /// </summary>
    internal TimeSpan ForcedCollectionInterval { get; init; } = TimeSpan.FromMilliseconds(100);
    internal Action CollectGarbage { get; init; } = DefaultCollectGarbage;
    internal Func<string> CreateReportPath { get; init; } = NativeSupport.Diagnostics.CreateAssemblyLoadContextLeakReportPath;
    internal Func<AlcLeakDetectionMode> GetDetectionMode { get; init; } = NativeSupport.Diagnostics.GetAlcLeakDetectionMode;
    internal Action<List<IntPtr>, string> RunLeakScan { get; init; } = (handles, reportPath) => NativeSupport.Diagnostics.RunAssemblyLoadContextLeakDetection(handles, reportPath, true);
    internal Action<string> Log { get; init; } = message => NativeSupport.Logging.Printf(message + "\n");

    private ForcedCheckData? _pendingForcedCheck;
    private List<AlcCheckData> _alcCheckDatas = [];
    private Thread? _gcObserverThread;
    private bool _gcObserverThreadRunning;
    private readonly List<ForcedCheckData> _forcedCheckDatas = [];
    private AutoResetEvent _gcObserverThreadExitEvent = new(false);
    private readonly AutoResetEvent _forcedCheckQueuedEvent = new(false);

/// <summary>
/// Stops and joins the observer thread before freeing handles, so the thread cannot read a handle
/// after it is freed. Handles in every queue are freed, including a pending forced check that was
/// never queued.
/// </summary>
public void Dispose()
    {
        _gcObserverThreadRunning = false;
        // Wakes the thread from its one-second wait so Join does not have to wait for the timeout.
        _gcObserverThreadExitEvent.Set();
        _gcObserverThread?.Join();
        _gcObserverThread = null;
        foreach (var alcCheckData in _alcCheckDatas)
        {
            var handle = alcCheckData.WeakHandle;
            handle.Free();
        }

        _alcCheckDatas.Clear();

        foreach (var forcedCheckData in _forcedCheckDatas)
        {
            FreeHandles(forcedCheckData.WeakHandles);
        }

        _forcedCheckDatas.Clear();

        if (_pendingForcedCheck is { } pendingForcedCheck)
        {
            FreeHandles(pendingForcedCheck.WeakHandles);
            _pendingForcedCheck = null;
        }
    }

    /// <summary>
    /// An empty list does nothing. In EachReload mode the handles are held back until the next
    /// CodeReloadFinished call queues them.
    /// </summary>
    public void TrackUnloadedAssemblyLoadContexts(List<GCHandle> alcHandles, int reloadNumber)
    {
        if (alcHandles.Count == 0)
        {
            return;
        }

        if (GetDetectionMode() != AlcLeakDetectionMode.EachReload)
        {
            // queue each alc to make sure they are actually collected. They will in fact not be collected if there is a leak
            QueueAssemblyLoadContextForLeakDetection(alcHandles);
        }
        else
        {
            // if for the current reload we're running the leak detection, we need to do that
            // after all ALC cleanups have been triggered by the current reload. We could
            // alternatively stack up the alc handles, but
            // a) that's a lot more complicated, the current approach only requires one "extra" list
            // b) detection mode is expected to used very rarely anyway.
            CodeReloadFinished();
            // Any pending check from an earlier reload was flushed just above, so this assignment
            // does not drop its handles.
            _pendingForcedCheck = new ForcedCheckData(alcHandles, reloadNumber);
        }
    }

    public void CodeReloadFinished()
    {
        if (_pendingForcedCheck is not { } forcedCheckData)
        {
            return;
        }

        // Cleared before queuing, so a second call cannot queue the same handles twice.
        _pendingForcedCheck = null;
        QueueAssemblyLoadContextForForcedLeakDetection(forcedCheckData.WeakHandles, forcedCheckData.ReloadNumber);
    }

    public bool RunNativeLeakDetectionImmediately(List<GCHandle> alcWeakHandles)
        => Debug.RunAssemblyLoadContextLeakDetection(ToIntPtrs(alcWeakHandles));

    public void QueueAssemblyLoadContextForLeakDetection(List<GCHandle> alcHandles)
    {
        // Every handle in the batch records the same full-collection count. A handle recorded at
        // count 12 becomes eligible once the count reaches 17.
        var collectionCount = GC.CollectionCount(GC.MaxGeneration);
        // _alcCheckDatas is also the lock for _forcedCheckDatas and for starting or stopping the
        // thread.
        lock (_alcCheckDatas)
        {
            foreach (var alcHandle in alcHandles)
            {
                _alcCheckDatas.Add(new AlcCheckData(alcHandle, collectionCount));
            }
            EnsureObserverThreadRunning();
        }
    }

    public void QueueAssemblyLoadContextForForcedLeakDetection(List<GCHandle> alcHandles, int reloadNumber)
    {
        Log($"{k_LogPrefix}code reload {reloadNumber} unloaded {alcHandles.Count} AssemblyLoadContext(s), checking that they are collected.");

        lock (_alcCheckDatas)
        {
            _forcedCheckDatas.Add(new ForcedCheckData(alcHandles, reloadNumber));
            EnsureObserverThreadRunning();
        }

        // Wakes the observer at once instead of after up to one second.
        _forcedCheckQueuedEvent.Set();
    }

    private void EnsureObserverThreadRunning()
    {
        // If the thread cleared the flag on its way out, a new thread is started.
        if (_gcObserverThread != null && _gcObserverThreadRunning)
        {
            return;
        }

        _gcObserverThreadRunning = true;
        _gcObserverThread = new Thread(WaitForFullGCThread)
        {
            Name = "Profiling.GCNotificatons"
        };
        // UnsafeStart does not flow the caller's ExecutionContext into the thread.
        _gcObserverThread.UnsafeStart();
    }

    private void WaitForFullGCThread()
    {
        var waitHandles = new WaitHandle[] { _gcObserverThreadExitEvent, _forcedCheckQueuedEvent };

        while (_gcObserverThreadRunning)
        {
            // Index 0 is the exit event. A timeout or a queued forced check both fall through to a
            // scan.
            var waitHandleIndex = WaitHandle.WaitAny(waitHandles, 1000 /* ms */);
            if (waitHandleIndex == 0)
            {
                break;
            }

            ForcedCheckData[]? forcedChecks = null;

            lock (_alcCheckDatas)
            {
                // The thread ends itself when nothing is queued. Queuing and restarting happen
                // under the same lock, so a newly queued item always gets a running thread.
                if (_alcCheckDatas.Count == 0 && _forcedCheckDatas.Count == 0)
                {
                    _gcObserverThreadRunning = false;
                    break;
                }

                // process forced checks first for these reasons: a) we need to give them priority for time-wise
                // reasons, b) we don't want to mix forced checks and non-forced checks because forced checks include
                // cleanup that happens after unloading ALCs for each reload.
                if (_forcedCheckDatas.Count > 0)
                {
                    forcedChecks = _forcedCheckDatas.ToArray();
                    _forcedCheckDatas.Clear();
                }
            }

            if (forcedChecks is not null)
            {
                if (!RunForcedLeakDetection(forcedChecks))
                {
                    // The forced leak detection failed, so we stop the observer thread for now; the
                    // next queued check starts a new one.
                    lock (_alcCheckDatas)
                        _gcObserverThreadRunning = false;
                    break;
                }
            }

            var currentGCCount = GC.CollectionCount(GC.MaxGeneration);

            List<GCHandle>? alcWeakHandlesToCheck = null;
            lock (_alcCheckDatas)
            {
                var i = 0;
                // i is not advanced after RemoveAt, because the removal shifts the next item into
                // slot i.
                while (i < _alcCheckDatas.Count)
                {
                    var alcCheckData = _alcCheckDatas[i];
                    if (currentGCCount - alcCheckData.GCCount < k_GcCollectsBeforeLeakCheckAttempt)
                    {
                        ++i;
                        continue;
                    }

                    alcWeakHandlesToCheck ??= [];
                    alcWeakHandlesToCheck.Add(alcCheckData.WeakHandle);
                    _alcCheckDatas.RemoveAt(i);
                }
            }

            if (alcWeakHandlesToCheck is not null)
            {
                ValidateHandlesAndRunAssemblyLoadContextLeakDetection(alcWeakHandlesToCheck);
            }
        }
    }

    /// <summary>
    /// After the first failing check, the later checks are dropped and their handles freed. The
    /// failing check's own handles are not freed here.
    /// </summary>
    private bool RunForcedLeakDetection(ForcedCheckData[] forcedChecks)
    {
        for (var i = 0; i < forcedChecks.Length; ++i)
        {
            if (!RunForcedLeakDetection(forcedChecks[i]))
            {
                // free the handles of the remaining checks
                for (var j = i + 1; j < forcedChecks.Length; ++j)
                {
                    FreeHandles(forcedChecks[j].WeakHandles);
                }
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// NoInlining keeps the strong references taken from Target inside this frame, so they do not
    /// linger in the caller and keep the contexts alive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static List<string> DescribeAssemblyLoadContexts(List<GCHandle> alcWeakHandles)
    {
        var names = new List<string>(alcWeakHandles.Count);
        foreach (var alcWeakHandle in alcWeakHandles)
        {
            // A handle whose target is already collected gives "<unnamed>".
            names.Add((alcWeakHandle.Target as AssemblyLoadContext)?.Name ?? "<unnamed>");
        }

        return names;
    }

    /// <summary>
    /// Only handles whose context has been collected are freed. The rest stay in the list for
    /// reporting.
    /// </summary>
    private static void FreeCollectedHandles(List<GCHandle> alcWeakHandles)
    {
        // Walks backwards so that RemoveAt does not shift items that have not been visited yet.
        for (var i = alcWeakHandles.Count - 1; i >= 0; --i)
        {
            if (alcWeakHandles[i].Target is null)
            {
                alcWeakHandles[i].Free();
                alcWeakHandles.RemoveAt(i);
            }
        }
    }

    private static void FreeHandles(List<GCHandle> alcWeakHandles)
    {
        foreach (var alcHandle in alcWeakHandles)
        {
            alcHandle.Free();
        }

        // Cleared so the freed handles cannot be freed a second time through this list.
        alcWeakHandles.Clear();
    }

    private static List<IntPtr> ToIntPtrs(List<GCHandle> alcWeakHandles)
    {
        var intPtrs = new List<IntPtr>(alcWeakHandles.Count);
        foreach (var alcWeakHandle in alcWeakHandles)
        {
            intPtrs.Add(GCHandle.ToIntPtr(alcWeakHandle));
        }

        return intPtrs;
    }

    private static void DefaultCollectGarbage()
    {
        // Collects, lets finalizers run, then collects again, so objects released by finalizers
        // are reclaimed as well.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GC.Collect();
    }

    private record struct AlcCheckData(GCHandle WeakHandle, int GCCount);

    private record struct ForcedCheckData(List<GCHandle> WeakHandles, int ReloadNumber);
}
