using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// A native call that failed leaves its exception pending (as the handle a proxy put in its
    /// exception slot) and returns with its exception flag set; the binding then throws it.
    /// </summary>
    public static class ExceptionMarshaller
    {
        [ThreadStatic] static Exception s_PendingException;

        public static void SetPendingException(IntPtr exceptionHandle)
        {
            var handle = GCHandle.FromIntPtr(exceptionHandle);
            s_PendingException = (Exception)handle.Target;
            handle.Free();
        }

        public static void ThrowPendingException()
        {
            var exception = s_PendingException;
            s_PendingException = null;
            ExceptionDispatchInfo.Throw(exception);
        }
    }
}
