// Stand-in for the engine's Burst compiler package (Unity.Burst.BurstCompileAttribute): code runs as plain .NET.
using System;

namespace Unity.Burst
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Assembly)]
    public class BurstCompileAttribute : Attribute
    {
    }
}
