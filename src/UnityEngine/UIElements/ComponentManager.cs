/*
 * Holds the storage record for each component type and handles boxing of managed components.
 * PerTypeStore keeps either an unmanaged data store or a managed component registry.
 * ComponentManager<T> works out facts about T once in its static constructor, then acquires its
 * record. Its Record and Registry getters acquire the record again whenever it has become invalid,
 * unless the shared manager has shut down. RentBox takes a box from a pool, and for managed types
 * that have a release handler it also adds the box to the registry.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.UIElements.Unmanaged;

namespace UnityEngine.UIElements
{
    internal class PerTypeStore
    {
        public bool isValid
        {
            get
            {
                // When a managed registry is set, the unmanaged store plays no part in validity.
                if (managedRegistry == null)
                    return store.IsValid;
                return managedRegistry.IsValid;
            }
        }

        public void PinLiveComponents()
        {
            managedRegistry?.PinLiveBoxes();
        }

        public UnityEngine.UIElements.Unmanaged.UnmanagedDataStore store;

        public ManagedComponentRegistry managedRegistry;

        public RuntimeTypeHandle typeHandle;

        public int managerIndex;

        public Action<VisualElement> onChanged;

        public ComponentBindingDispatcher bindingDispatcher;

        public Action<VisualElement> styleSync;

        public int liveCount;

        /// <summary>
        /// Has the same signature as ReleaseResourcesAt, which takes raw component data as a void
        /// pointer.
        /// </summary>
        public unsafe delegate*<void*, void> releaseResources;

        /// <summary>
        /// Disposes only one of the two: the registry when it is set, otherwise the store.
        /// </summary>
        public void Dispose()
        {
            if (managedRegistry != null)
            {
                managedRegistry.Dispose();
                return;
            }
            store.Dispose();
        }
    }

    internal static partial class ComponentManager<T> where T : struct, IVisualElementComponent
    {
        public static readonly bool IsUnmanaged;

        [NoAutoStaticsCleanup]
        private static PerTypeStore s_Record;

        [NoAutoStaticsCleanup]
        private static ManagedComponentRegistry<T> s_Registry;

        public static readonly RuntimeTypeHandle TypeHandle;

        [NoAutoStaticsCleanup]
        public static readonly Func<T> CreateInstanceFactory;

        [NoAutoStaticsCleanup]
        public static readonly ComponentResourceReleaseHandler<T> ReleaseResourcesHandler;

        public static readonly bool UsesTrackedBox;

        public static PerTypeStore Record
        {
            get
            {
                EnsureLiveRecord();
                return s_Record;
            }
        }

        public static ManagedComponentRegistry<T> Registry
        {
            get
            {
                EnsureLiveRecord();
                return s_Registry;
            }
        }

        static ComponentManager()
        {
            TypeHandle = typeof(T).TypeHandle;
            IsUnmanaged = UnsafeUtility.IsUnmanaged(typeof(T));

            var obj = default(T);

            CreateInstanceFactory = obj.__GetComponentCreateInstanceFactory() as Func<T>;
            // obj is reset to default before the second call, so any change the first call made to
            // the value cannot affect the release-handler lookup.
            obj = default(T);
            ReleaseResourcesHandler = obj.__GetComponentResourceReleaseHandler() as ComponentResourceReleaseHandler<T>;
            // Tracked boxes are used only for managed types that supply a release handler.
            // Unmanaged types never use them, whatever handler they have.
            UsesTrackedBox = !IsUnmanaged && ReleaseResourcesHandler != null;

            AcquireRecord();
        }

        private static void EnsureLiveRecord()
        {
            // After shutdown, an invalid record is returned as it is instead of being acquired
            // again.
            if (!s_Record.isValid && !ComponentManager.IsSharedManagerShutDown)
                AcquireRecord();
        }

        public static IManagedComponentBox RentBox(in T value)
        {
            if (UsesTrackedBox)
            {
                var tracked = TrackedManagedComponentBoxPool<T>.Pool.Get();
                tracked.Value = value;
                // Reading Registry here may acquire the record again first, so the box goes into a
                // live registry.
                Registry.Add(tracked);
                return tracked;
            }

            var box = ManagedComponentBoxPool<T>.Pool.Get();
            box.Value = value;
            return box;
        }

        /// <summary>
        /// Treats the raw pointer as a reference to T and passes it by reference, so the handler
        /// works on the stored data in place. The data must point at a valid T, and the handler
        /// must not be null.
        /// </summary>
        private static unsafe void ReleaseResourcesAt(void* data)
        {
            ReleaseResourcesHandler(ref UnsafeUtility.AsRef<T>(data));
        }
    }
}
