using System.Collections.Generic;
using System.Reflection;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    /// <summary>
    /// Resolves assemblies from their specific names.
    /// </summary>
    internal interface IAssemblyResolver
    {
        /// <summary>
        /// Resolve an assembly name to its full path on disk, or null if it cannot be resolved.
        /// </summary>
        AssemblyResolution Resolve(string assemblyName);

        /// <summary>
        /// Get a list of assemblies that must be loaded at application startup.
        /// </summary>
        /// <returns>A list of assemblies to initially load at application startup.</returns>
        IEnumerable<AssemblyResolution> GetInitialLoadedAssemblies();

        /// <summary>
        /// Get all assemblies with resolutions known to the assembly resolver.
        /// </summary>
        IEnumerable<AssemblyResolution> GetAllResolutions();

        /// <summary>
        /// Notifies the resolver that an assembly has been loaded outside of the normal resolution process.
        /// </summary>
        void RegisterExternallyLoadedAssembly(TargetAlc targetAlc, AssemblyName assemblyName, string assemblyPath);
    }
}
