/*
 * Wraps a given sequence and returns that same instance from every GetAssemblyResolutions call, so
 * a lazy sequence is re-evaluated by each enumeration.
 */
using System.Collections.Generic;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal class ListResolutionsProvider : IAssemblyResolutionsProvider
    {
        private readonly IEnumerable<AssemblyResolution> m_Resolutions;

        public ListResolutionsProvider(IEnumerable<AssemblyResolution> resolutions) => m_Resolutions = resolutions;

        public IEnumerable<AssemblyResolution> GetAssemblyResolutions() => m_Resolutions;
    }
}
