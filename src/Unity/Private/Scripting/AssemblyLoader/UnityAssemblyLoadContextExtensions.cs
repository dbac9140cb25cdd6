/*
 * Extension helpers for loading an assembly into a wrapped load context and for unloading load
 * contexts held through weak references. Loading reuses an assembly already present in the context
 * before falling back to a forced load from disk. Unloading does nothing when the context has
 * already been collected.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader;

internal static class UnityAssemblyLoadContextExtensions
{
    public static Assembly GetOrLoadFromAssemblyPath(
        this UnityAssemblyLoadContextWrapper unityAssemblyLoadContextWrapper,
        string assemblyPath, AssemblyName assemblyName)
    {
        // Rejects relative paths before any lookup, so a relative path fails even if the assembly
        // is already loaded.
        if (!Path.IsPathFullyQualified(assemblyPath))
        {
            throw new ArgumentException($"Assembly path must be fully qualified. Assembly path: {assemblyPath}");
        }

        if (assemblyName is null)
        {
            throw new ArgumentException(
                $"Assembly name could not be determined from assembly path. Assembly path: {assemblyPath}",
                nameof(assemblyPath));
        }

        if (unityAssemblyLoadContextWrapper.TryGetLoadedAssembly(assemblyName, out var assemblyContextLoadedAssembly))
            return assemblyContextLoadedAssembly;

        // Reached only when no assembly with this name is in the context yet.
        return unityAssemblyLoadContextWrapper.ForceLoadIntoAlcFromPath(assemblyPath);
    }

    internal static void Unload(this WeakReference<AssemblyLoadContext> assemblyLoadContext)
    {
        if (!assemblyLoadContext.TryGetTarget(out var assemblyLoadContextInstance))
            return;

        assemblyLoadContextInstance.Unload();
    }

    internal static void Unload(this WeakReference<UnityAssemblyLoadContextWrapper> assemblyLoadContext)
    {
        if (!assemblyLoadContext.TryGetTarget(out var assemblyLoadContextInstance))
            return;

        if (assemblyLoadContextInstance.IsUnloading)
            return; // ignore an engine call during the unload triggered by the C# side

        assemblyLoadContextInstance.Unload();
    }
}
