/*
 * Builds NetworkConnection.PacketStat objects. The plain override passes argument0 alone, whereas
 * the default-constructor override forwards argument0 and the argument1 pointer to a two-argument
 * constructor.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class PacketStatActivator : ObjectActivator
{
    public override object CreateInstance(nuint argument0) => new UnityEngine.Networking.NetworkConnection.PacketStat(argument0);
    public override unsafe object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1) => new UnityEngine.Networking.NetworkConnection.PacketStat(argument0, argument1);
}
}
