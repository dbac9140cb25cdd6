/*
 * Supplies a sequence of assembly resolutions; each implementation decides where the entries come
 * from.
 */
using System.Collections.Generic;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal interface IAssemblyResolutionsProvider
    {
        IEnumerable<AssemblyResolution> GetAssemblyResolutions();
    }
}
