/*
 * Forwards three operations to the default world initialization in Unity.Entities: creating a test
 * world, popping the active world and disposing a world. Each world is passed as a GCHandle.
 */
using System.Runtime.InteropServices;

namespace UnityEngine
{
    unsafe internal static class EntitiesWorldHooks
    {
        internal static GCHandle CreateTestWorld(bool isEditMode) => Unity.Entities.DefaultWorldInitialization.CreateTestWorld(isEditMode);

        internal static void PopCurrentlyActiveWorld(GCHandle world) => Unity.Entities.DefaultWorldInitialization.PopCurrentlyActiveWorld(world);

        internal static void DisposeWorld(GCHandle world) => Unity.Entities.DefaultWorldInitialization.DisposeWorld(world);
    }
}
