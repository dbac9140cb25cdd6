/*
 * Wraps a whole code reload in a lifecycle scope carrying a CodeReloadContext. Entering it runs
 * the native cleanup handlers registered under "CodeReload", and leaving it runs the init
 * handlers, each given the context. Native state is therefore released as the reload begins and
 * set up again as it ends.
 */
using System;
using Unity.Scripting.LifecycleManagement;

namespace Unity.Private.Scripting.CodeReload;

/// <summary>
/// A scope representing the entire process of a managed code reload
/// </summary>
internal sealed class CodeReloadScope : LifecycleScopeWithContext<CodeReloadContext>
{
    public static readonly string ScopeName = "CodeReload";

    /// <summary>
    /// Constructs a new scope representing an entire managed code reload.
    /// </summary>
    internal CodeReloadScope(CodeReloadContext context)
        : base(ScopeName, context)
    {
        // Permits scope transitions nested inside this one while it is active.
        AllowNestedTransitions = true;
    }

    protected override void Enter(ScopeTransitionHelper scopeTransitionHelper)
    {
        if (scopeTransitionHelper.NativeCallbackProvider == null)
            throw new InvalidOperationException(
                $"NativeCallbackProvider must be assigned before entering {GetType().Name}. " +
                "This scope requires native callback support which is not initialized.");
        // Both methods throw before any handler runs if native callbacks were never set up.
        NativeCodeReloadContext.InvokeAll(scopeTransitionHelper.NativeCallbackProvider.GetCleanupLifecycleNativeEventHandlers("CodeReload"), Context);
    }

    protected override void Exit(ScopeTransitionHelper scopeTransitionHelper)
    {
        if (scopeTransitionHelper.NativeCallbackProvider == null)
            throw new InvalidOperationException(
                $"NativeCallbackProvider must be assigned before exiting {GetType().Name}. " +
                "This scope requires native callback support which is not initialized.");
        NativeCodeReloadContext.InvokeAll(scopeTransitionHelper.NativeCallbackProvider.GetInitLifecycleNativeEventHandlers("CodeReload"), Context);
    }
}
