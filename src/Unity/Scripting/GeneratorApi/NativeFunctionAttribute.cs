/*
 * Three overloads let a method carry options, a name, or both. Every constructor body is empty, so
 * these values are read only from metadata.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class NativeFunctionAttribute : Attribute
    {
        public NativeFunctionAttribute(NativeFunctionOptions options)
        {
        }

        public NativeFunctionAttribute(string name)
        {
        }

        public NativeFunctionAttribute(string name, NativeFunctionOptions options)
        {
        }
    }
}
