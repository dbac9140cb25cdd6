using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Loader;
using System.Threading;
using System.Threading.Tasks;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader;

internal static class TaskExtensions
{
    /// <summary>
    /// Helper to await a delay but ignore cancellation which should always be expected.
    /// </summary>
    /// <param name="delay">Timespan to wait</param>
    /// <param name="cancellationToken">Cancellation token</param>
    public static async Task DelayIgnoreCancelled(TimeSpan delay, CancellationToken cancellationToken)
    {
        // Only TaskCanceledException is caught. On cancellation the task completes normally, so
        // callers cannot tell an early cancel from a full delay.
        try
        {
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            await Task.Delay(delay, cancellationToken).ConfigureAwait(false);
        }
        catch (TaskCanceledException)
        {
            // cancellation is expected, do nothing.
        }
    }
}
