// Stand-in for the engine's Unity.Profiling.IgnoredByDeepProfilerAttribute.
using System;

namespace Unity.Profiling
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Constructor, Inherited = false)]
    public sealed class IgnoredByDeepProfilerAttribute : Attribute
    {
    }
}
