#pragma warning disable SA1300, SA1649, SA1402

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Indicates the default nullability of reference types within the annotated scope.
    /// </summary>
    [global::System.AttributeUsage(
        global::System.AttributeTargets.Class |
        global::System.AttributeTargets.Delegate |
        global::System.AttributeTargets.Interface |
        global::System.AttributeTargets.Method |
        global::System.AttributeTargets.Struct,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed partial class NullableContextAttribute : global::System.Attribute
    {
        /// <summary>
        /// Declares the default nullable context for the annotated scope.
        /// </summary>
        /// <param name="flag">nullability flags</param>
        public NullableContextAttribute(byte flag) => Flag = flag;
    }
}
