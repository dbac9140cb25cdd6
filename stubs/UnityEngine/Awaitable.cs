// Stand-in for the engine's UnityEngine.Awaitable: completion and continuations that the host's frame callbacks drive.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class Awaitable
    {
        static readonly List<Awaitable> s_NextFrame = new List<Awaitable>();
        static readonly List<Awaitable> s_EndOfFrame = new List<Awaitable>();

        Action m_Continuation;
        Exception m_Exception;

        public bool IsCompleted { get; private set; }

        /// <summary>
        /// Takes no cancellation token here, unlike Unity's, which accepts one so that the wait can
        /// be cancelled.
        /// </summary>
        public static Awaitable NextFrameAsync() => Queue(s_NextFrame);
        public static Awaitable EndOfFrameAsync() => Queue(s_EndOfFrame);

        static Awaitable Queue(List<Awaitable> list)
        {
            var awaitable = new Awaitable();
            lock (list)
                list.Add(awaitable);
            return awaitable;
        }

        public void OnCompleted(Action continuation)
        {
            if (IsCompleted)
                continuation();
            else
                m_Continuation += continuation;
        }

        public void GetResult()
        {
            if (m_Exception != null)
                throw m_Exception;
        }

        void SetExceptionFromNative(Exception exception)
        {
            m_Exception = exception;
            RunContinuation();
        }

        void RunContinuation()
        {
            IsCompleted = true;
            var continuation = m_Continuation;
            m_Continuation = null;
            continuation?.Invoke();
        }

        static void Complete(List<Awaitable> list)
        {
            Awaitable[] pending;
            lock (list)
            {
                pending = list.ToArray();
                list.Clear();
            }
            foreach (var awaitable in pending)
                awaitable.RunContinuation();
        }

        static void LogExceptionsFromMessage(object message, object nextTask)
        {
            if (nextTask is Task task && task.IsFaulted)
                Debug.LogException(task.Exception);
        }

        static void OnDelayedCallManagerCleared()
        {
            lock (s_NextFrame)
                s_NextFrame.Clear();
            lock (s_EndOfFrame)
                s_EndOfFrame.Clear();
        }

        internal static void UnityEngine_Awaitable_SetExceptionFromNative_UnmanagedCallers(Awaitable self, Exception exception) => self.SetExceptionFromNative(exception);
        internal static void UnityEngine_Awaitable_LogExceptionsFromMessage_UnmanagedCallers(object message, object nextTask) => LogExceptionsFromMessage(message, nextTask);
        internal static void UnityEngine_Awaitable_RunContinuationFromNative_UnmanagedCallers(Awaitable self) => self.RunContinuation();
        internal static void UnityEngine_Awaitable_OnDelayedCallManagerCleared_UnmanagedCallers() => OnDelayedCallManagerCleared();
        internal static void UnityEngine_Awaitable_OnUpdate_UnmanagedCallers() => Complete(s_NextFrame);
        internal static void UnityEngine_Awaitable_OnEndOfFrame_UnmanagedCallers() => Complete(s_EndOfFrame);
    }
}
