/*
 * Turns an unmanaged library name into a path string, with or without the requesting managed
 * assembly as context.
 */
using System.Reflection;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal interface INativeLibraryResolver
    {
        string Resolve(Assembly assembly, string unmanagedDllName);
        string ResolvePlugin(string unmanagedDllName);
    }
}
