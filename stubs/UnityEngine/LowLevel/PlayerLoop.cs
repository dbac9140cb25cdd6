// Stand-in for the engine's UnityEngine.LowLevel.PlayerLoop: the current loop is kept here instead of in the native engine.
using System;

namespace UnityEngine.LowLevel
{
    public struct PlayerLoopSystem
    {
        public delegate void UpdateFunction();

        public Type type;
        public PlayerLoopSystem[] subSystemList;
        public UpdateFunction updateDelegate;
    }

    public static class PlayerLoop
    {
        static PlayerLoopSystem s_Current = new PlayerLoopSystem { subSystemList = Array.Empty<PlayerLoopSystem>() };

        public static PlayerLoopSystem GetCurrentPlayerLoop() => s_Current;

        public static void SetPlayerLoop(PlayerLoopSystem loop) => s_Current = loop;
    }
}
