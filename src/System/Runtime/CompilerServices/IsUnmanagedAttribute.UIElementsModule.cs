/*
 * Declares an empty internal attribute class with no members.
 */
using System;

namespace System.Runtime.CompilerServices
{
    internal sealed class IsUnmanagedAttribute : Attribute { }
}
