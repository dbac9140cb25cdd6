/*
 * Produces NetworkMigrationManager.ConnectionPendingPlayers through its parameterless constructor.
 * Both overrides ignore argument0 and argument1, so each call yields the same freshly constructed
 * default value.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class MigrationConnectionPendingPlayersActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkMigrationManager.ConnectionPendingPlayers();
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkMigrationManager.ConnectionPendingPlayers();
}
}
