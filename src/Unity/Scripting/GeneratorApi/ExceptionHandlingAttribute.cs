/*
 * Marks a method or class with ExceptionHandlingOptions; the constructor discards the value, so it
 * lives only in metadata.
 */
using System;

namespace Unity.Scripting.GeneratorApi
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    class ExceptionHandlingAttribute : Attribute
    {
        public ExceptionHandlingAttribute(ExceptionHandlingOptions options)
        {
        }
    }
}
