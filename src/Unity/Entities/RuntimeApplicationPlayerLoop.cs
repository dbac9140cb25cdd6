using System.Collections.Generic;
using UnityEngine.LowLevel;

namespace Unity.Entities
{
    /// <summary>
    /// Adds two hooks to the top level of the player loop, one that runs before every other system
    /// each frame and one that runs after all of them.
    /// </summary>
    internal static class RuntimeApplicationPlayerLoop
    {
        internal static void RegisterFrameUpdateToCurrentPlayerLoop()
        {
            // Get the current player loop.
            var loop = PlayerLoop.GetCurrentPlayerLoop();
            // Create a list and populate it with everything in the current player loop.
            var subSystemList = new List<PlayerLoopSystem>(loop.subSystemList);
            // If not already present, insert our own pre and post frame update function at the beginning and end of the list.
            // We use an empty type in the system definition because we don't have an associated class since the entries in
            // a player loop system are just structs with the function ptr.
            if (!subSystemList.Exists(s => s.type == typeof(UpdatePreFrame)))
            {
                // Index 0 runs the pre-frame hook ahead of all other top-level systems. The Exists
                // check makes a repeat call a no-op instead of adding a second entry.
                subSystemList.Insert(0, new PlayerLoopSystem {type = typeof(UpdatePreFrame), updateDelegate = RuntimeApplication.InvokePreFrameUpdate});
            }
            if (!subSystemList.Exists(s => s.type == typeof(UpdatePostFrame)))
            {
                subSystemList.Add(new PlayerLoopSystem {type = typeof(UpdatePostFrame), updateDelegate = RuntimeApplication.InvokePostFrameUpdate});
            }
            // Set the updated version of our player loop.
            loop.subSystemList = subSystemList.ToArray();
            // The loop from GetCurrentPlayerLoop is a struct copy, so none of the edits take
            // effect until it is set back.
            PlayerLoop.SetPlayerLoop(loop);
        }

        internal static void UnregisterFrameUpdateToCurrentPlayerLoop()
        {
            var loop = PlayerLoop.GetCurrentPlayerLoop();
            var subSystemList = new List<PlayerLoopSystem>(loop.subSystemList);
            // RemoveAll matches on the marker types only, so other systems stay untouched. Calling
            // this when nothing is registered does nothing.
            subSystemList.RemoveAll(s => s.type == typeof(UpdatePreFrame)
                                         || s.type == typeof(UpdatePostFrame));
            loop.subSystemList = subSystemList.ToArray();
            PlayerLoop.SetPlayerLoop(loop);
        }

        // We use an empty type in each system definition because we don't have an associated class since the entries in
        // a player loop system are just structs with the function ptr.
        sealed class UpdatePreFrame
        {
        }
        /// <summary>
        /// These types are only markers for finding the entries again. Register and Unregister must
        /// use the same ones.
        /// </summary>
        sealed class UpdatePostFrame
        {
        }
    }
}
