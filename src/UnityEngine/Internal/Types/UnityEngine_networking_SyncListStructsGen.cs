/*
 * Declares seven sealed ObjectActivator subclasses that have no members of their own. Unlike the
 * activators above, they override neither factory method, so each offers only what ObjectActivator
 * itself provides.
 */
#pragma warning disable CS0105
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
    /// <summary>
    /// The empty body means an instance behaves exactly like the base ObjectActivator. The six
    /// classes below follow the same pattern.
    /// </summary>
    public sealed class ReservedActivatorOne : UnityEngine.Internal.ObjectActivator
    {
    }
    
    public sealed class ReservedActivatorTwo : UnityEngine.Internal.ObjectActivator
    {
    }
    
    public sealed class ReservedActivatorThree : UnityEngine.Internal.ObjectActivator
    {
    }
    
    public sealed class ReservedActivatorFour : UnityEngine.Internal.ObjectActivator
    {
    }
    
    public sealed class ReservedActivatorFive : UnityEngine.Internal.ObjectActivator
    {
    }
    
    public sealed class ReservedActivatorSix : UnityEngine.Internal.ObjectActivator
    {
    }
    
    public sealed class ReservedActivatorSeven : UnityEngine.Internal.ObjectActivator
    {
    }
}
