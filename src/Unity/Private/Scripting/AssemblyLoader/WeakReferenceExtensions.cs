/*
 * Blocks or awaits until a weak reference's target has been garbage collected, forcing full
 * collections and polling every 10 ms. Each wait returns true once the target is gone, or false if
 * cancellation stops it while the target is still alive.
 */
using System;
using System.Runtime.Loader;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Private.Scripting.AssemblyLoader;

internal static class WeakReferenceExtensions
{
    public static readonly TimeSpan UnloadCheckInterval = TimeSpan.FromMilliseconds(10);

    /// <summary>
    /// Blocking wait until the target is garbage collected.
    /// See: https://learn.microsoft.com/en-us/dotnet/standard/assembly/unloadability#cause-collectible-assemblies-to-unload
    /// </summary>
    internal static bool WaitNotAlive<T>(this WeakReference<T> weakContext, CancellationToken token) where T : class
    {
        // A target that is already collected, or a token that is already cancelled, returns at
        // once without forcing a collection.
        if (weakContext.IsALive() && !token.IsCancellationRequested)
        {
            CollectAndWaitForPendingFinalizers();
            while (weakContext.IsALive() && !token.IsCancellationRequested)
            {
                Thread.Sleep(UnloadCheckInterval);
                CollectAndWaitForPendingFinalizers();
            }
        }

        return !weakContext.IsALive();
    }

    /// <summary>
    /// Similar to <see cref="WaitNotAlive{T}"/> but waits asynchronously.
    /// </summary>
    public static async ValueTask<bool> WaitNotAliveAsync<T>(this WeakReference<T> weakContext, CancellationToken token) where T : class
    {
        if (weakContext.IsALive() && !token.IsCancellationRequested)
        {
            CollectAndWaitForPendingFinalizers();
            while (weakContext.IsALive() && !token.IsCancellationRequested)
            {
                await TaskExtensions.DelayIgnoreCancelled(UnloadCheckInterval, token);
                CollectAndWaitForPendingFinalizers();
            }
        }

        return !weakContext.IsALive();
    }

    /// <summary>
    /// The target is discarded, so the check itself holds no strong reference that would keep it
    /// alive.
    /// </summary>
    public static bool IsALive<T>(this WeakReference<T> weakReference) where T : class => weakReference.TryGetTarget(out _);

    private static void CollectAndWaitForPendingFinalizers()
    {
        // The second collection reclaims objects that become unreachable only after their
        // finalizers have run.
        GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, blocking: false);
        GC.WaitForPendingFinalizers();
        GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced, blocking: false);
    }
}
