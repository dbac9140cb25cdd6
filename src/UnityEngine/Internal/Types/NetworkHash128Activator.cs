/*
 * Produces a NetworkHash128 with the parameterless constructor. Neither override reads argument0
 * or argument1, so both return the same default value.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class NetworkHash128Activator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkHash128();
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkHash128();
}
}
