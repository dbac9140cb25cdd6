/*
 * Returns a NetworkInstanceId from its parameterless constructor. Both overrides ignore argument0
 * and argument1, so either one yields the same default value.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class NetworkInstanceIdActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkInstanceId();
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkInstanceId();
}
}
