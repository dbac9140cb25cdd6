/*
 * Attaches a string to a parameter or return value; the empty constructor leaves it only in
 * metadata.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    sealed class NativeTypeAttribute : Attribute
    {
        public NativeTypeAttribute(string value)
        {
        }
    }
}
