/*
 * Declares a sealed ObjectActivator subclass that adds no members of its own.
 */
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class SpareActivator41 : ObjectActivator
{
}
}
