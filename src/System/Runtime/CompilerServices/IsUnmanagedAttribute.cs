/*
 * Declares an empty internal sealed attribute, with no members or declared usage restrictions.
 */
#pragma warning disable SA1300, SA1649, SA1402

namespace System.Runtime.CompilerServices
{
    internal sealed class IsUnmanagedAttribute : global::System.Attribute
    {
    }
}
