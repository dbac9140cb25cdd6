// Stand-in for the engine's UnityEngine.AsyncOperation, AsyncInstantiateOperation and its helper.
using System;
using System.Threading;

namespace UnityEngine
{
    public class AsyncOperation
    {
        Action<AsyncOperation> m_Completed;

        /// <summary>
        /// Turns true here only when the completion event runs, while Unity reads it from the
        /// native operation.
        /// </summary>
        public bool isDone { get; private set; }

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (isDone)
                    value(this);
                else
                    m_Completed += value;
            }
            remove => m_Completed -= value;
        }

        void InvokeCompletionEvent()
        {
            isDone = true;
            var completed = m_Completed;
            m_Completed = null;
            completed?.Invoke(this);
        }

        internal static void UnityEngine_AsyncOperation_InvokeCompletionEvent_UnmanagedCallers(AsyncOperation self) => self.InvokeCompletionEvent();
    }

    public class AsyncInstantiateOperation : AsyncOperation
    {
        internal Object[] m_Result;
        internal CancellationToken m_CancellationToken;

        public Object[] Result => m_Result;

        bool IsCancellationRequested() => m_CancellationToken.IsCancellationRequested;

        internal static bool UnityEngine_AsyncInstantiateOperation_IsCancellationRequested_UnmanagedCallers(AsyncInstantiateOperation self) => self.IsCancellationRequested();
    }

    internal static class AsyncInstantiateOperationHelper
    {
        internal static Object[] CreateAsyncInstantiateOperationResultArray(AsyncInstantiateOperation op, int count) => op.m_Result = new Object[count];
    }
}
