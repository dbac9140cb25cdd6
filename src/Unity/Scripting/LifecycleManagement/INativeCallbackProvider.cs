using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Unity.Scripting.LifecycleManagement
{
    /// <summary>
    /// The native handlers that the engine registered for a scope: init handlers run when the
    /// scope's native state is built, cleanup handlers when it is torn down.
    /// </summary>
    internal interface INativeCallbackProvider
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void LifecycleNativeDelegate(IntPtr nativeInvocationContext, IntPtr data);

        IReadOnlyList<DelegateWithContext<LifecycleNativeDelegate>> GetInitLifecycleNativeEventHandlers(string scopeName);

        IReadOnlyList<DelegateWithContext<LifecycleNativeDelegate>> GetCleanupLifecycleNativeEventHandlers(string scopeName);
    }
}
