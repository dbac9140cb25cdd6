/*
 * Keeps one static, lock-guarded list of transfer roots. Registering adds a root only if it is not
 * already present. GetTransferRoots hands out a snapshot copy, and the method marked
 * OnCodeInitializing empties the list.
 */
using System;
using System.Collections.Generic;
using Unity.Scripting.LifecycleManagement;

namespace Unity.Scripting.ObjectTransfer
{
    internal static class ManagedTransferRootsRegistry
    {
        [NoAutoStaticsCleanup]
        static readonly object s_Lock = new();

        [NoAutoStaticsCleanup]
        static readonly List<ITransferRoot> s_TransferRoots = new();

        public static void RegisterTransferRoot(ITransferRoot transferRoot)
        {
            lock (s_Lock)
            {
                // Contains uses the root's own equality, so registering an equal root a second
                // time leaves a single entry.
                if (!s_TransferRoots.Contains(transferRoot))
                    s_TransferRoots.Add(transferRoot);
            }
        }

        /// <summary>
        /// A copy, so the transfer can walk it while roots are registered.
        /// </summary>
        internal static List<ITransferRoot> GetTransferRoots()
        {
            // Copying under the lock means callers can iterate the returned list without holding
            // the lock.
            lock (s_Lock)
            {
                return new List<ITransferRoot>(s_TransferRoots);
            }
        }

        [OnCodeInitializing]
        static void AfterTransfer()
        {
            lock (s_Lock)
            {
                s_TransferRoots.Clear();
            }
        }
    }
}
