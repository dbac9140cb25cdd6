/*
 * Classifies an exception as assembly-related when it is, or derives from, one of five type-load,
 * file or image-format exception types.
 */
using System;
using System.Reflection;
using System.IO;

namespace Unity.Private.Scripting
{
    internal static class ExceptionPolicy
    {
        public static bool IsInvalidAssemblyRelatedException(this Exception e)
        {
            return e is TypeLoadException || e is ReflectionTypeLoadException || e is FileNotFoundException || e is BadImageFormatException || e is FileLoadException;
        }
    }
}
