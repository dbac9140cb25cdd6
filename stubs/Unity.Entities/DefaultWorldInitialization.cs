// Stand-in for the engine's entities package: Unity.Entities.DefaultWorldInitialization and RuntimeApplication (worlds are plain objects held by GC handles; the world set-up puts the frame-update hooks in the player loop, the tear-down takes them out).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Unity.Entities
{
    /// <summary>
    /// Test worlds are GC handles to plain objects, and the playmode steps are flags. DisposeWorld
    /// frees a handle, and leaving playmode frees every handle and removes the frame-update hooks.
    /// PopCurrentlyActiveWorld takes a handle off the list without freeing it.
    /// </summary>
    public static class DefaultWorldInitialization
    {
        static readonly List<GCHandle> s_Worlds = new List<GCHandle>();

        public static bool s_PlaymodeWorldPrepared;
        public static bool s_EditorWorldCreated;

        public static void PrepareBaseWorldForPlaymode() => s_PlaymodeWorldPrepared = true;
        public static void SwapInBaseWorldAndAddSystems() => RuntimeApplicationPlayerLoop.RegisterFrameUpdateToCurrentPlayerLoop();
        public static void CreateEditorWorld() => s_EditorWorldCreated = true;

        public static void DestroyAllWorldsBeforeExitingPlaymode()
        {
            foreach (var world in s_Worlds)
                world.Free();
            s_Worlds.Clear();
            s_PlaymodeWorldPrepared = false;
            RuntimeApplicationPlayerLoop.UnregisterFrameUpdateToCurrentPlayerLoop();
        }

        public static GCHandle CreateTestWorld(bool isEditMode)
        {
            var world = GCHandle.Alloc(new object());
            s_Worlds.Add(world);
            return world;
        }

        public static void PopCurrentlyActiveWorld(GCHandle world) => s_Worlds.Remove(world);

        public static void DisposeWorld(GCHandle world)
        {
            if (s_Worlds.Remove(world))
                world.Free();
        }
    }

    public static class RuntimeApplication
    {
        public static event Action PreFrameUpdate;
        public static event Action PostFrameUpdate;

        public static void InvokePreFrameUpdate() => PreFrameUpdate?.Invoke();
        public static void InvokePostFrameUpdate() => PostFrameUpdate?.Invoke();
    }
}
