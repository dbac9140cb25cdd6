/*
 * Creates NetworkServer.ServerSimpleWrapper instances from argument0. Neither override reads
 * argument1, so both methods build the object through the same single-argument constructor.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class ServerSimpleWrapperActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkServer.ServerSimpleWrapper(argument0);
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkServer.ServerSimpleWrapper(argument0);
}
}
