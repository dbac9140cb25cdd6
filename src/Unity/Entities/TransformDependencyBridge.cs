/*
 * Connects a World's component store to native transform dependency tracking. The native bindings
 * take a pointer to a WorldUnmanaged. TransformDependencyBridge finds the owning World through the
 * store's EntityDataAccess before it registers or unregisters that World.
 */
using System.Runtime.CompilerServices;
using Unity.Burst;
using UnityEngine.Bindings;

namespace Unity.Entities
{
    [NativeHeader("Modules/Entities/Public/EntitiesTransformDependency.bindings.h")]
    static class EntitiesTransformDependencyBindings
    {
        [FreeFunction("EntitiesTransformDependencyBindings::RegisterWorld")]
        static unsafe extern byte* RegisterWorld(void* owner);

        [FreeFunction("EntitiesTransformDependencyBindings::UnregisterWorld")]
        static unsafe extern void UnregisterWorld(void* owner);

        [FreeFunction("EntitiesTransformDependencyBindings::CheckManagedLayout")]
        internal static unsafe extern int CheckManagedLayout(int* values, int count);

        /// <summary>
        /// Passes the address of the by-value parameter, so native code gets a pointer to a copy
        /// that is valid only during the call.
        /// </summary>
        internal static unsafe byte* RegisterWorld(WorldUnmanaged owner)
        {
            return RegisterWorld(&owner);
        }

        internal static unsafe void UnregisterWorld(WorldUnmanaged owner)
        {
            UnregisterWorld(&owner);
        }
    }

    static class TransformDependencyBridge
    {
        /// <summary>
        /// The store is mapped back to its EntityDataAccess, whose WorldUnmanaged field is the
        /// owner passed to native code.
        /// </summary>
        internal static unsafe WorldUnmanaged GetOwner(EntityComponentStore* store)
        {
            return EntityDataAccess.FromEntityComponentStore(store)->m_WorldUnmanaged;
        }

        internal static unsafe void RegisterWorld(EntityDataAccess* access)
        {
            // Registration goes through ComponentDependencyManager with the dependency manager,
            // while UnregisterWorld below calls the binding directly.
            ComponentDependencyManager.RegisterWithNativeTransformDependencies(
                access->DependencyManager, GetOwner(access->EntityComponentStore));
        }

        internal static unsafe void UnregisterWorld(EntityComponentStore* store)
        {
            EntitiesTransformDependencyBindings.UnregisterWorld(GetOwner(store));
        }
    }
}
