/*
 * Creates NetworkStartPosition instances. The single-argument override passes argument0 alone,
 * while the default-constructor override hands argument0 together with the argument1 pointer to
 * the two-argument constructor.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class NetworkStartPositionActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkStartPosition(argument0);
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkStartPosition(argument0, argument1);
}
}
