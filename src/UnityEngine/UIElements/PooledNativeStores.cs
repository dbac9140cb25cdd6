/*
 * Keeps an editor-only registry of live pooled native stores through weak references, so
 * registering does not keep a store alive. Register and Unregister compile away outside the
 * editor. GetStores prunes dead references, adds a new StyleDataPoolStore, and then appends each
 * registered store that is still alive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Pool;

namespace UnityEngine.UIElements
{
    internal static class PooledNativeStores
    {
        /// <summary>
        /// Reset cleanup replaces this list on code reload.
        /// </summary>
        [IgnoreForUAL0015("Live-store registry, refilled by each store's constructor after cleanup")]
        [AutoStaticsCleanupOnCodeReload(CleanupStrategy = CleanupStrategy.Reset)]
        static List<WeakReference<IPooledNativeStore>> s_Stores = new();

        [Conditional("UNITY_EDITOR")]
        public static void Register(IPooledNativeStore store)
        {
            // Stores are compared by reference, so registering the same instance twice keeps one
            // entry.
            if (IndexOf(store) < 0)
                s_Stores.Add(new WeakReference<IPooledNativeStore>(store));
        }

        [Conditional("UNITY_EDITOR")]
        public static void Unregister(IPooledNativeStore store)
        {
            var index = IndexOf(store);
            if (index >= 0)
                s_Stores.RemoveAt(index);
        }

        public static void GetStores(List<IPooledNativeStore> stores)
        {
            // Removes references whose targets have been collected before the list is read.
            s_Stores.RemoveAll(reference => !reference.TryGetTarget(out _));

            // A new StyleDataPoolStore is always added first, separate from the registry.
            stores.Add(new StyleDataPoolStore());

            foreach (var reference in s_Stores)
            {
                // A target can be collected after pruning, so each reference is checked again.
                if (reference.TryGetTarget(out var store))
                    stores.Add(store);
            }
        }

        /// <summary>
        /// Linear search by reference identity; returns -1 when the store is absent or its
        /// reference is dead.
        /// </summary>
        static int IndexOf(IPooledNativeStore store)
        {
            for (var index = 0; index < s_Stores.Count; index++)
            {
                if (s_Stores[index].TryGetTarget(out var currentStore) && ReferenceEquals(currentStore, store))
                    return index;
            }

            return -1;
        }
    }
}
