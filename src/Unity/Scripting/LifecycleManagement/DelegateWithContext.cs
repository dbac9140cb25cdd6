using System;
using Unity.Scripting.Profiling;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// A native handler with the context pointer it is called with, and the marker its calls are
    /// sampled under.
    /// </summary>
    internal sealed class DelegateWithContext<TDelegate> where TDelegate : Delegate
    {
        public DelegateWithContext(IntPtr nativeInvocationContext, TDelegate nativeDelegate, string subsystemIdentifier)
        {
            NativeInvocationContext = nativeInvocationContext;
            NativeDelegate = nativeDelegate;
            ProfilerMarker = new ProfilerMarker(subsystemIdentifier);
        }

        public IntPtr NativeInvocationContext { get; }

        public TDelegate NativeDelegate { get; }

        public ProfilerMarker ProfilerMarker { get; }
    }
}
