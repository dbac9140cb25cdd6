// Stand-in for the engine's UnityEngine.UnitySynchronizationContext: work posted from any thread runs when the host calls ExecuteTasks on the main thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
    public sealed class UnitySynchronizationContext : SynchronizationContext
    {
        readonly Queue<(SendOrPostCallback callback, object state, ManualResetEventSlim done)> m_Queue = new Queue<(SendOrPostCallback, object, ManualResetEventSlim)>();
        readonly int m_MainThreadId;

        UnitySynchronizationContext(int mainThreadId)
        {
            m_MainThreadId = mainThreadId;
        }

        public override void Post(SendOrPostCallback callback, object state)
        {
            lock (m_Queue)
                m_Queue.Enqueue((callback, state, null));
        }

        public override void Send(SendOrPostCallback callback, object state)
        {
            if (Environment.CurrentManagedThreadId == m_MainThreadId)
            {
                callback(state);
                return;
            }

            using var done = new ManualResetEventSlim();
            lock (m_Queue)
                m_Queue.Enqueue((callback, state, done));
            done.Wait();
        }

        /// <summary>
        /// CreateCopy hands back this same instance in this stub; Unity returns a new
        /// UnitySynchronizationContext that shares the queue and the main-thread id.
        /// </summary>
        public override SynchronizationContext CreateCopy() => this;

        bool Exec(Stopwatch budget, uint maxTimeMilliseconds)
        {
            // This loop keeps dequeuing until the queue is empty, so work that a callback posts
            // runs in the same call; Unity first moves the queued work aside and leaves newly
            // posted work for its next run.
            while (true)
            {
                (SendOrPostCallback callback, object state, ManualResetEventSlim done) work;
                lock (m_Queue)
                {
                    if (m_Queue.Count == 0)
                        return true;
                    if (budget != null && budget.ElapsedMilliseconds >= maxTimeMilliseconds)
                        return false;
                    work = m_Queue.Dequeue();
                }

                try
                {
                    work.callback(work.state);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                finally
                {
                    work.done?.Set();
                }
            }
        }

        static void InitializeSynchronizationContext()
        {
            if (Current == null)
                SetSynchronizationContext(new UnitySynchronizationContext(Environment.CurrentManagedThreadId));
        }

        static void ExecuteTasks() => (Current as UnitySynchronizationContext)?.Exec(null, 0);

        static bool ExecutePendingTasks(uint maxTimeMilliseconds) => (Current as UnitySynchronizationContext)?.Exec(Stopwatch.StartNew(), maxTimeMilliseconds) ?? true;

        internal static void UnityEngine_UnitySynchronizationContext_InitializeSynchronizationContext_UnmanagedCallers() => InitializeSynchronizationContext();
        internal static void UnityEngine_UnitySynchronizationContext_ExecuteTasks_UnmanagedCallers() => ExecuteTasks();
        internal static bool UnityEngine_UnitySynchronizationContext_ExecutePendingTasks_UnmanagedCallers(uint maxTimeMilliseconds) => ExecutePendingTasks(maxTimeMilliseconds);
    }
}
