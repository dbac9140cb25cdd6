/*
 * Builds NetworkLobbyManager.PendingPlayer values with the parameterless constructor. Neither
 * argument0 nor argument1 is read, so both overrides produce the same default result.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class LobbyPendingPlayerActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkLobbyManager.PendingPlayer();
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkLobbyManager.PendingPlayer();
}
}
