/*
 * Treats one loaded assembly load context as a lifecycle scope, so native and managed code can
 * react when its assemblies load and later unload. Entering runs the native "AssemblyLoaded" init
 * handlers and then the base entry work. Exiting runs the base exit work, then the native cleanup
 * handlers, then tells native code the context is unloading and drops interop caches. Native
 * handlers receive the ALC wrapper and its assemblies in OrderedAssemblies order.
 */
using System;
using System.Runtime.Loader;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Scripting;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.Profiling;

namespace Unity.Private.Scripting.CodeReload;

/// <summary>
/// The base gets the context's assemblies reordered by Sort against sortedAssemblyNames, so
/// handlers see them in that name order rather than in load order.
/// </summary>
internal sealed class AssemblyLoadedScope(
    UnityAssemblyLoadContextWrapper unityAssemblyLoadContext,
    string[] sortedAssemblyNames)
    : AssemblyLoadedScopeBase(unityAssemblyLoadContext.Assemblies.Sort(sortedAssemblyNames))
{
    /// <summary>
    /// Both markers are tagged with the target ALC's string form in EnterManaged and ExitManaged,
    /// so profiles show which context was entered or left.
    /// </summary>
    static readonly ProfilerMarker k_EnterAssemblyLoadedScopeMarker = new("EnterAssemblyLoadedScope");
    static readonly ProfilerMarker k_ExitAssemblyLoadedScopeMarker = new("ExitAssemblyLoadedScope");

    internal UnityAssemblyLoadContextWrapper UnityAssemblyLoadContextWrapper { get; } = unityAssemblyLoadContext;

    /// <summary>
    /// Native init handlers run before base.Enter, so native setup for these assemblies is done
    /// before the base entry work starts. A missing NativeCallbackProvider throws before anything
    /// runs.
    /// </summary>
    protected override void Enter(ScopeTransitionHelper scopeTransitionHelper)
    {
        if (scopeTransitionHelper.NativeCallbackProvider == null)
            throw new InvalidOperationException(
                $"NativeCallbackProvider must be assigned before entering {GetType().Name}. " +
                "This scope requires native callback support which is not initialized.");
        EnterNative(scopeTransitionHelper.NativeCallbackProvider);
        base.Enter(scopeTransitionHelper);
    }

    void EnterNative(INativeCallbackProvider nativeCallbackProvider)
    {
        NativeAssemblyLoadedContext.InvokeAll(nativeCallbackProvider.GetInitLifecycleNativeEventHandlers("AssemblyLoaded"), UnityAssemblyLoadContextWrapper, OrderedAssemblies);
    }

    protected override void EnterManaged(ScopeTransitionHelper scopeTransitionHelper)
    {
        using var _ = k_EnterAssemblyLoadedScopeMarker.Auto(UnityAssemblyLoadContextWrapper.TargetAlc.ToString());
        base.EnterManaged(scopeTransitionHelper);
    }

    /// <summary>
    /// Teardown mirrors Enter: base exit first, then native cleanup, then the unloading notice.
    /// Native code hears of the unload only after both sides have cleaned up. The provider check
    /// comes after base.Exit, so a missing provider throws with the managed exit already done.
    /// </summary>
    protected override void Exit(ScopeTransitionHelper scopeTransitionHelper)
    {
        base.Exit(scopeTransitionHelper);
        if (scopeTransitionHelper.NativeCallbackProvider == null)
            throw new InvalidOperationException(
                $"NativeCallbackProvider must be assigned before exiting {GetType().Name}. " +
                "This scope requires native callback support which is not initialized.");
        ExitNative(scopeTransitionHelper.NativeCallbackProvider);
        NativeSupport.AssemblyLoadContexts.NotifyUnloading(UnityAssemblyLoadContextWrapper.Handle);

        // Drop cached interop mappings so stale references to this
        // code reload cycle's types don't keep them alive.
        AssemblyLoader.CodeReloadLifecycleController.ClearInteropCaches();
    }

    protected override void ExitManaged(ScopeTransitionHelper scopeTransitionHelper)
    {
        using var _ = k_ExitAssemblyLoadedScopeMarker.Auto(UnityAssemblyLoadContextWrapper.TargetAlc.ToString());
        base.ExitManaged(scopeTransitionHelper);
    }

    void ExitNative(INativeCallbackProvider nativeCallbackProvider)
    {
        NativeAssemblyLoadedContext.InvokeAll(nativeCallbackProvider.GetCleanupLifecycleNativeEventHandlers("AssemblyLoaded"), UnityAssemblyLoadContextWrapper, OrderedAssemblies);
    }
}
