#pragma warning disable SA1300, SA1649, SA1402
#pragma warning disable CS0436

namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Indicates the attributed type is to be embedded in consuming assemblies.
    /// </summary>
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
