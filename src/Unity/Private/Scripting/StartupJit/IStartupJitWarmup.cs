/*
 * Declares a disposable interface whose batches close with a list of assemblies; no call order is
 * enforced here.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Unity.Private.Scripting.StartupJit;

internal interface IStartupJitWarmup : IDisposable
{
    void BeginBatch();
    void EndBatch(IReadOnlyList<Assembly> assemblies);
    void DiscardPending();
    void StopRecording(bool waitForSave);
}
