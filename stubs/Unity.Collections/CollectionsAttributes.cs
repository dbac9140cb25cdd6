// Stand-in for attributes of the engine's collections package (Unity.Collections, Unity.Collections.LowLevel.Unsafe).
using System;

namespace Unity.Collections
{
    [AttributeUsage(AttributeTargets.All)]
    public class ExcludeFromBurstCompatTestingAttribute : Attribute
    {
        public string Reason { get; set; }
        public ExcludeFromBurstCompatTestingAttribute(string reason) { Reason = reason; }
    }
}

namespace Unity.Collections.LowLevel.Unsafe
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class NativeDisableUnsafePtrRestrictionAttribute : Attribute
    {
    }
}
