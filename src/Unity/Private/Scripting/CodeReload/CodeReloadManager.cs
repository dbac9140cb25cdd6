/*
 * Drives loading and unloading of scripting assemblies for code reload and pairs each assembly
 * load context with lifecycle scopes. The configuration setters forward names and paths to the
 * owned AssemblyLoader and UserAssemblyValidator, so they need to run before loading. Load asks
 * the loader for the initial ALCs and enters an AssemblyLoadedScope for each, pushing it on a
 * stack. Exits pop that stack, so scopes leave in the reverse order of entry. Whole-reload and
 * inner-reload scopes go through LifecycleController, and unloaded ALCs reach a LeakDetector as
 * weak GC handles tagged with the reload count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.StartupJit;
using Unity.Scripting;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.Profiling;

using AssemblyResolver = Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;

namespace Unity.Private.Scripting.CodeReload;
using Profiling = Unity.Scripting.Profiling.Profiling;

internal sealed partial class CodeReloadManager : IDisposable
{
    const string ProfilerMarkerPrefix = "CodeReloadManager.";
    static readonly ProfilerMarker ReloadAssemblyMarker = Profiling.GetStaticMarker("ReloadAssembly");
    static readonly ProfilerMarker BeginReloadAssemblyMarker = Profiling.GetStaticMarker("BeginReloadAssembly");
    static readonly ProfilerMarker FinalizeReloadMarker = Profiling.GetStaticMarker("FinalizeReload");
    static readonly ProfilerMarker UnloadDomainMarker = Profiling.GetStaticMarker("UnloadDomain");

    /// <summary>
    /// Each new AssemblyLoadedScope reads this at construction to order its assemblies, so it has
    /// to be set before Load runs.
    /// </summary>
    string[] _topologicallySortedRegisteredAssemblyNames;

    readonly AssemblyLoader.AssemblyLoader _assemblyLoader;
    readonly IStartupJitWarmup _startupJitWarmup;
    CodeReloadScope? _activeCodeReloadScope;

    // Count of code reloads, used as a diagnostic tag attached to
    // leak-detection records.
    int _reloadCount;
    // Stack of AssemblyLoadedScope
    readonly System.Collections.Generic.Stack<AssemblyLoadedScope> _loadedAssemblyScopes = new();

    /// <summary>
    /// The constructor hands this same instance to the AssemblyLoader, so options set through
    /// SetUserAssemblyValidationOptions apply to the loader's validation.
    /// </summary>
    readonly UserAssemblyValidator _userAssemblyValidator = new();
    readonly LeakDetector _leakDetector = new();


    public CodeReloadManager(bool defaultOnly, bool isSourceBuild, string managedBclPath, string managedScriptingCorePath, string userAssemblyPath,
        AssemblyResolver.UnityNativeLibraryResolver.UnmanagedPathResolverDelegate nativePluginLoadFunction, IStartupJitWarmup startupJitWarmup)
    {
        _startupJitWarmup = startupJitWarmup;
        _assemblyLoader = new AssemblyLoader.AssemblyLoader(defaultOnly, isSourceBuild, managedBclPath, managedScriptingCorePath, userAssemblyPath, nativePluginLoadFunction, startupJitWarmup, _userAssemblyValidator);
    }

    public void SetTopologicallySortedRegisteredAssemblyNames(string[] topologicallySortedRegisteredAssemblyNames)
    {
        _topologicallySortedRegisteredAssemblyNames = topologicallySortedRegisteredAssemblyNames;
    }

    public void SetAssemblyBundlesPaths(string[] assemblyBundlesPaths)
    {
        _assemblyLoader.SetAssemblyBundlesPaths(assemblyBundlesPaths);
    }

    public void SetManagedPluginPaths(string[] paths)
    {
        _assemblyLoader.SetManagedPluginPaths(paths);
    }


    /// <summary>
    /// Sets the Safe Mode allowlist of user assembly names.
    /// </summary>
    public void SetSafeModeUserAssemblyAllowlist(string[] allowedNames)
    {
        _assemblyLoader.SetSafeModeUserAssemblyAllowlist(allowedNames);
    }

    public void SetUserAssemblyValidationOptions(string[] unvalidatedAssemblyPaths)
    {
        _userAssemblyValidator.SetOptions(unvalidatedAssemblyPaths);
    }

    /// <summary>
    /// InternalEndReload runs inside the domain-reload phase 2 profiling scope. The leak detector
    /// is told the reload finished only after it returns, and not at all if it throws.
    /// </summary>
    public void EndReload()
    {
        using var __ = Profiling.DomainReloadPhase2();

        InternalEndReload();

        _leakDetector.CodeReloadFinished();
    }

    // Discards pending startup JIT warmup, then fires the AssemblyLoaded exit
    // events for each of the given ALCs.
    void OnExitAssembliesLoaded(IReadOnlyList<UnityAssemblyLoadContextWrapper> alcsToUnload)
    {
        using var __ = new ProfilerMarker($"{ProfilerMarkerPrefix}OnExitAssembliesLoaded").Auto();

        // Queued warmup is dropped before the first AssemblyLoadedScope exits.
        _startupJitWarmup.DiscardPending();

        foreach (var alc in alcsToUnload)
        {
            OnExitAssemblyLoaded(alc);
            alc.PopCurrentAssemblyLoadContext();
        }
    }

    /// <summary>
    /// Scopes are entered in the loader's list order, so the last ALC returned ends on top of the
    /// stack and is the first one exited.
    /// </summary>
    List<UnityAssemblyLoadContextWrapper> Load(bool safeMode)
    {
        using var __ = new ProfilerMarker($"{ProfilerMarkerPrefix}Load").Auto();

        var newAlcs = _assemblyLoader.LoadInitialAssemblies(safeMode);
        foreach (var alc in newAlcs)
        {
            OnEnterAssemblyLoaded(alc);
        }
        return newAlcs;
    }

    /// <summary>
    /// The returned scope must be kept and passed to OnEndCodeReload, where a null scope throws
    /// instead of exiting nothing.
    /// </summary>
    static CodeReloadScope OnBeginCodeReload(CodeReloadContext codeReloadContext)
    {
        var codeReloadScope = new CodeReloadScope(codeReloadContext);
        LifecycleController.Instance.EnterScope(codeReloadScope);
        return codeReloadScope;
    }

    static void OnEndCodeReload(CodeReloadScope scope)
    {
        if (scope == null)
            throw new InvalidOperationException("OnEndCodeReload() called but there's no code reload happening currently.");

        LifecycleController.Instance.ExitScope(scope);
    }

    static InnerCodeReloadScope OnBeginInnerCodeReload()
    {
        var innerCodeReloadScope = new InnerCodeReloadScope();
        LifecycleController.Instance.EnterScope(innerCodeReloadScope);
        return innerCodeReloadScope;
    }

    static void OnEndInnerCodeReload(InnerCodeReloadScope innerCodeReloadScope)
    {
        LifecycleController.Instance.ExitScope(innerCodeReloadScope);
    }

    void OnEnterAssemblyLoaded(UnityAssemblyLoadContextWrapper alc)
    {
        var scope = new AssemblyLoadedScope(alc, _topologicallySortedRegisteredAssemblyNames);
        LifecycleController.Instance.EnterScope(scope);
        _loadedAssemblyScopes.Push(scope);
    }

    /// <summary>
    /// The alc argument does not pick the scope; the most recently pushed one is exited, so ALCs
    /// must be exited in the reverse of their load order. Popping an empty stack throws
    /// InvalidOperationException.
    /// </summary>
    void OnExitAssemblyLoaded(UnityAssemblyLoadContextWrapper alc)
    {
        var scope = _loadedAssemblyScopes.Pop();
        LifecycleController.Instance.ExitScope(scope);
    }

    /// <summary>
    /// Shutdown order: the JIT warmup is disposed, the ALCs to unload are collected, their
    /// AssemblyLoadedScopes exited, each ALC unloaded, the context's list emptied, and the leak
    /// detector disposed last.
    /// </summary>
    public void Dispose()
    {
        _startupJitWarmup.Dispose();

        var codeReloadContext = _assemblyLoader.PopUnloadingAssemblyLoadContexts(0);
        OnExitAssembliesLoaded(codeReloadContext.UnloadingAlcs);
        foreach (var alc in codeReloadContext.UnloadingAlcs)
        {
            alc.PopCurrentAssemblyLoadContext();
            alc.Unload();
        }
        // Emptied so the context no longer holds the unloaded wrappers.
        codeReloadContext.UnloadingAlcs = Array.Empty<UnityAssemblyLoadContextWrapper>();

        _leakDetector.Dispose();
    }

    void RunAssemblyLoadContextLeakDetectionImmediately()
    {
        // Force a full blocking collection followed by a finalizer drain so any
        // AssemblyLoadContext the runtime has unloaded is gone before we probe.
        System.GC.Collect(System.GC.MaxGeneration, System.GCCollectionMode.Forced, blocking: true);
        System.GC.WaitForPendingFinalizers();

        // An empty handle list is passed, so this call hands no new ALCs to the detector.
        _leakDetector.RunNativeLeakDetectionImmediately(new List<GCHandle>());
    }

    /// <summary>
    /// Empties the caller's list as it goes: for [A, B, C] it allocates weak handles in the order
    /// C, B, A and leaves the list with zero items. An empty list returns early without calling the
    /// leak detector.
    /// </summary>
    void ScheduleAssemblyLoadContextLeakDetection(List<AssemblyLoadContext> alcsToUnload)
    {
        using var __ = new ProfilerMarker($"{ProfilerMarkerPrefix}{nameof(ScheduleAssemblyLoadContextLeakDetection)}").Auto();

        if (alcsToUnload.Count == 0)
            return;

        var unloadedAlcHandles = new List<GCHandle>();
        while (alcsToUnload.Count > 0)
        {
            // Taking from the end lets each RemoveAt drop the last slot without shifting the rest.
            var alcToUnload = alcsToUnload[^1];
            alcsToUnload.RemoveAt(alcsToUnload.Count - 1);

            // A weak handle does not keep the ALC alive, so the detector can later see whether it
            // was collected.
            var unloadedAlcHandle = GCHandle.Alloc(alcToUnload, GCHandleType.Weak);
            unloadedAlcHandles.Add(unloadedAlcHandle);
        }

        // _reloadCount tags these handles so a leaked context can be traced to the reload that
        // produced it.
        _leakDetector.TrackUnloadedAssemblyLoadContexts(unloadedAlcHandles, _reloadCount);
    }
}
