/*
 * Wraps another IAssemblyResolver and moves a named set of assemblies to one load context, passing
 * every call through to it. Results from Resolve, GetInitialLoadedAssemblies and GetAllResolutions
 * all go through Override, while external registrations are forwarded unchanged. The two
 * enumerating methods are lazy, so the wrapped resolver is queried only during enumeration.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal class OverrideResolver : IAssemblyResolver
    {
        private readonly TargetAlc m_TargetAlc;
        private readonly IAssemblyResolver m_Resolver;
        /// <summary>
        /// Simple assembly names to redirect. The default string comparer makes matching ordinal
        /// and case-sensitive, and duplicate names collapse into one entry.
        /// </summary>
        private readonly HashSet<string> m_Overrides = new();

        public OverrideResolver(TargetAlc targetAlc, string[] assemblyNames, IAssemblyResolver resolver)
        {
            m_Resolver = resolver;
            m_TargetAlc = targetAlc;

            foreach (var assembly in assemblyNames)
            {
                m_Overrides.Add(assembly);
            }
        }

        public AssemblyResolution Resolve(string assemblyName)
        {
            var res = m_Resolver.Resolve(assemblyName);
            return Override(res);
        }

        public IEnumerable<AssemblyResolution> GetInitialLoadedAssemblies()
        {
            foreach (var r in m_Resolver.GetInitialLoadedAssemblies())
            {
                yield return Override(r);
            }
        }

        public IEnumerable<AssemblyResolution> GetAllResolutions()
        {
            foreach (var r in m_Resolver.GetAllResolutions())
            {
                yield return Override(r);
            }
        }

        public void RegisterExternallyLoadedAssembly(TargetAlc targetAlc, AssemblyName assemblyName, string assemblyPath)
        {
            m_Resolver.RegisterExternallyLoadedAssembly(targetAlc, assemblyName, assemblyPath);
        }

        private AssemblyResolution Override(AssemblyResolution resolution)
        {
            if (resolution == null)
            {
                return null;
            }

            if (!m_Overrides.Contains(resolution.Name.Name))
            {
                return resolution;
            }

            // Resolutions only move toward earlier contexts by enum order. With target Unity, a
            // User resolution becomes Unity, while a Default one stays Default.
            if (resolution.TargetAlc < m_TargetAlc)
            {
                return resolution;
            }

            // Returns a copy with only TargetAlc changed, leaving the inner resolver's instance as
            // it was.
            return resolution with { TargetAlc = m_TargetAlc };
        }
    }
}
