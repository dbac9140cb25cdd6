#pragma warning disable SA1300, SA1649, SA1402

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// This attribute is used to indicate the nullability of reference types in method signatures (and other places)
    /// </summary>
    [global::System.AttributeUsage(
        global::System.AttributeTargets.Class |
        global::System.AttributeTargets.Event |
        global::System.AttributeTargets.Field |
        global::System.AttributeTargets.GenericParameter |
        global::System.AttributeTargets.Parameter |
        global::System.AttributeTargets.Property |
        global::System.AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableAttribute : global::System.Attribute
    {
        /// <summary>
        /// This attribute can be applied to a reference type to indicate nullability
        /// </summary>
        /// <param name="flag">nullability of the annotated type</param>
        public NullableAttribute(byte flag) => NullableFlags = new byte[] { flag };

        /// <summary>
        /// This attribute can be applied to a generic type rather than a reference type to indicate nullability for reference type
        /// arguments the generic type is instantiated with.
        /// </summary>
        /// <param name="flags">nullability of the annotated type</param>
        public NullableAttribute(byte[] flags) => NullableFlags = flags;
    }
}
