// Stand-in for the engine's Burst compiler package: Unity.Burst.BurstDiscardAttribute (code runs as plain .NET, so nothing is discarded).
using System;

namespace Unity.Burst
{
    [AttributeUsage(AttributeTargets.Method)]
    public class BurstDiscardAttribute : Attribute
    {
    }
}
