/*
 * Declares a sealed ObjectActivator subclass that adds no members of its own.
 */
using UnityEngine.Internal;
using UnityEngine;
namespace UnityEngine.Internal.Types
{
    public sealed class SpareActivator27 : ObjectActivator
{
}
}
