// Stand-in for the engine's Unity.Scripting.RequiredByAssemblyAttribute: marks a member the assembly keeps for the runtime.
using System;

namespace Unity.Scripting
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Constructor, Inherited = false)]
    public sealed class RequiredByAssemblyAttribute : Attribute
    {
    }
}
