// Stand-in for attributes of the engine's collections package: GenerateTestsForBurstCompatibility, NativeContainer, NativeContainerIsReadOnly (markers only).
using System;

namespace Unity.Collections
{
    /// <summary>
    /// The real attribute also has a CompileTarget member, absent here.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class GenerateTestsForBurstCompatibilityAttribute : Attribute
    {
        public Type[] GenericTypeArguments { get; set; }
        public string RequiredUnityDefine { get; set; }
    }
}

namespace Unity.Collections.LowLevel.Unsafe
{
    [AttributeUsage(AttributeTargets.Struct)]
    public sealed class NativeContainerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Struct)]
    public sealed class NativeContainerIsReadOnlyAttribute : Attribute
    {
    }
}
