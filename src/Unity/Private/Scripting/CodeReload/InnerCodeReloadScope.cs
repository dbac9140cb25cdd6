/*
 * Marks the inner half of a code reload as its own lifecycle scope, with no context object. As in
 * CodeReloadScope, entry invokes the native cleanup handlers and exit invokes the init handlers,
 * but here they are looked up under ScopeName.
 */
using System;
using Unity.Scripting.LifecycleManagement;

namespace Unity.Private.Scripting.CodeReload;

/// <summary>
/// An nested scope representing the inner half of a managed code reload
/// </summary>
internal sealed class InnerCodeReloadScope : LifecycleScope
{
    /// <summary>
    /// Also the key used to look up native handlers, so renaming it changes which handlers run.
    /// </summary>
    public static readonly string ScopeName = "InnerCodeReloadScope";

    /// <summary>
    /// Constructs a new scope representing the inner half of a managed code reload.
    /// </summary>
    public InnerCodeReloadScope()
        : base(ScopeName)
    {
    }

    protected override void Enter(ScopeTransitionHelper scopeTransitionHelper)
    {
        if (scopeTransitionHelper.NativeCallbackProvider == null)
            throw new InvalidOperationException(
                $"NativeCallbackProvider must be assigned before entering {GetType().Name}. " +
                "This scope requires native callback support which is not initialized.");
        // With no context to marshal, each handler is called directly with its own invocation
        // context and IntPtr.Zero as data.
        foreach (var nativeEvent in scopeTransitionHelper.NativeCallbackProvider.GetCleanupLifecycleNativeEventHandlers(ScopeName))
            nativeEvent.NativeDelegate(nativeEvent.NativeInvocationContext, IntPtr.Zero);
    }

    protected override void Exit(ScopeTransitionHelper scopeTransitionHelper)
    {
        if (scopeTransitionHelper.NativeCallbackProvider == null)
            throw new InvalidOperationException(
                $"NativeCallbackProvider must be assigned before exiting {GetType().Name}. " +
                "This scope requires native callback support which is not initialized.");
        // Same call shape as Enter, run against the init handler list.
        foreach (var nativeEvent in scopeTransitionHelper.NativeCallbackProvider.GetInitLifecycleNativeEventHandlers(ScopeName))
            nativeEvent.NativeDelegate(nativeEvent.NativeInvocationContext, IntPtr.Zero);
    }
}
