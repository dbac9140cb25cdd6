using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Unity.Scripting.AssemblyManagement
{
    /// <summary>
    /// Loading and lookup in the load context that code currently runs in. The runtime installs
    /// the implementation at start-up.
    /// </summary>
    internal interface ICurrentAssemblyLoadContext
    {
        static ICurrentAssemblyLoadContext Instance { get; set; }

        IReadOnlyList<Assembly> GetLoadedAssemblies();
        Assembly LoadFromPath(string assemblyPath);
        Assembly LoadFromStream(Stream assemblyStream, Stream symbolsStream);
        event Func<AssemblyName, Assembly> AssemblyResolve;
        bool IsUnloading(Assembly assembly);
    }
}
