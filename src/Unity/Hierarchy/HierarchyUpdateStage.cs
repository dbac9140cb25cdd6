/*
 * Declares a uint-backed hierarchy update stage enum, bound to native code through the header
 * attribute.
 */
namespace Unity.Hierarchy
{
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.Bindings;
    using UnityEngine.LowLevel;
    
    [NativeHeader("Modules/HierarchyCore/Public/HierarchyUpdateStage.h")]
    internal enum HierarchyUpdateStage: uint
    {
        /// <summary>
        /// Values are implicit, 0 to 3 in declaration order, so Idle is the default zero.
        /// </summary>
        Idle,
        UpdateBegin,
        ExecuteCommands,
        UpdateEnd,
    }
}
