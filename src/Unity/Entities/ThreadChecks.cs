/*
 * Binds a native free function that reports whether the calling thread is the main thread.
 */
using UnityEngine.Bindings;

namespace Unity.Entities
{
    [NativeHeader("NativeKernel/Threads/ThreadChecks.h")]
    internal static class ThreadChecks
    {
        [FreeFunction("CurrentThreadIsMainThread", IsThreadSafe = true)]
        internal static extern bool CurrentThreadIsMainThread();
    }
}
