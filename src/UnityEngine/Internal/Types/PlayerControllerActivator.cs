/*
 * Supplies PlayerController objects through the two ObjectActivator overrides, each passing its
 * arguments unchanged to a PlayerController constructor and returning the result as object.
 */
#pragma warning disable CS0105
using System;
using WinRTBridge;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Internal;
using UnityEngine.Bindings;
using UnityEngine.Scripting;
using UnityEngine.Profiling;
using UnityEngine.Internal.Types;

namespace UnityEngine.Internal.Types
{
    public sealed class PlayerControllerActivator : UnityEngine.Internal.ObjectActivator
    {
        /// <summary>
        /// Calls the one-argument constructor; the caller must cast the result back to
        /// PlayerController.
        /// </summary>
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Networking.PlayerController(argument0);
        }
        /// <summary>
        /// The pointer is forwarded without being read or checked here.
        /// </summary>
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.Networking.PlayerController(argument0, argument1);
        }
    }
}
