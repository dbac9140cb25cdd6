/*
 * Returns a NetworkBroadcastResult built by its parameterless constructor. Both overrides discard
 * argument0 and argument1, so the two methods give the same default result.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class NetworkBroadcastResultActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkBroadcastResult();
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkBroadcastResult();
}
}
