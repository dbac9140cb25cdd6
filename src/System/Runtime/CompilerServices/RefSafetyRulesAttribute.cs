/*
 * Declares a module-level attribute, allowed once and not inherited, that records the integer
 * version passed to its constructor.
 */
using System;

#pragma warning disable
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int version)
        {
            this.Version = version;
        }
    }
}
