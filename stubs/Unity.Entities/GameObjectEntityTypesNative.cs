// Stand-in for the native engine's side of the game-object entity bindings (GameObjectEntityTypes::Set,
// GameObjectDataComponentBindings::SyncGameObjects): it keeps what it is sent.
using System;
using System.Collections.Generic;

namespace Unity.Entities
{
    internal static unsafe partial class GameObjectComponentStoreBridge
    {
        internal static uint[] s_NativeGameObjectEntityTypes = Array.Empty<uint>();
        internal static readonly List<UnityEngine.EntityId> s_NativeSyncedGameObjects = new List<UnityEngine.EntityId>();

        static partial void SetGameObjectEntityTypes(uint* typeIds, int count)
            => s_NativeGameObjectEntityTypes = new ReadOnlySpan<uint>(typeIds, count).ToArray();

        static partial void SyncGameObjects(UnityEngine.EntityId* owners, int count)
            => s_NativeSyncedGameObjects.AddRange(new ReadOnlySpan<UnityEngine.EntityId>(owners, count).ToArray());
    }
}
