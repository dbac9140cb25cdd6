/*
 * BeginValidation takes the whole user assembly list and a resolver, while ValidateLoadedAssembly
 * takes a single assembly's path and its content stream.
 */
using System.Collections.Generic;
using System.IO;
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;

namespace Unity.Private.Scripting.AssemblyLoader
{
    internal interface IUserAssemblyValidator
    {
        void BeginValidation(IReadOnlyList<AssemblyResolution> userAssemblies, IAssemblyResolver resolver);

        void ValidateLoadedAssembly(string assemblyPath, Stream assemblyStream);
    }
}
