/*
 * Produces NetworkMigrationManager.PendingPlayerInfo through its parameterless constructor.
 * Neither override reads argument0 or argument1, so both return an identical newly built default
 * value.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class MigrationPendingPlayerInfoActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkMigrationManager.PendingPlayerInfo();
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkMigrationManager.PendingPlayerInfo();
}
}
