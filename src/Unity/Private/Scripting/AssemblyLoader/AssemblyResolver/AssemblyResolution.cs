using System.Reflection;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    /// <param name="IsInitialLoaded">Tells if this is one of the assemblies to be initially loaded.</param>
    internal record AssemblyResolution(bool IsInitialLoaded, AssemblyName Name, TargetAlc TargetAlc, string Path, System.Guid Hash, string Source);
}
