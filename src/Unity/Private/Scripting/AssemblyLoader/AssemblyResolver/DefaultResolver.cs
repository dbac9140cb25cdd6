using System;
using System.Collections.Generic;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;

/// <summary>
/// Default resolver. It isn't thread-safe.
/// </summary>
internal class DefaultResolver : IAssemblyResolver
{
    /// <summary>
    /// Keyed by simple assembly name with ordinal, case-sensitive matching, so there is one entry
    /// per name.
    /// </summary>
    private readonly Dictionary<string, AssemblyResolution> _resolutions = new ();

    /// <summary>
    /// Providers are integrated in order, so an earlier provider's entry wins over a later one with
    /// the same name.
    /// </summary>
    public DefaultResolver(params IAssemblyResolutionsProvider[] providers)
    {
        foreach (var provider in providers)
        {
            IntegrateProvider(provider);
        }
    }

    /// <summary>
    /// Returns resolution for the assembly name passed in, which is different from the file name.
    /// </summary>
    public AssemblyResolution Resolve(string assemblyName) => _resolutions.GetValueOrDefault(assemblyName);
    public virtual IEnumerable<AssemblyResolution> GetInitialLoadedAssemblies()
    {
        var result = new List<AssemblyResolution>();
        foreach (var resolution in _resolutions.Values)
        {
            if (resolution.IsInitialLoaded)
            {
                result.Add(resolution);
            }
        }

        // Dictionary order is not defined, so the list is sorted for a stable order: by TargetAlc
        // first, then ordinally by name.
        result.Sort(new InitialLoadedComparer());
        return result;
    }

    public IEnumerable<AssemblyResolution> GetAllResolutions() => _resolutions.Values;

    public void RegisterExternallyLoadedAssembly(TargetAlc targetAlc, System.Reflection.AssemblyName assemblyName, string assemblyPath)
    {
    }

    /// <summary>
    /// Adds the provider's resolutions to the resolution table, making them resolvable.
    /// </summary>
    public void IntegrateProvider(IAssemblyResolutionsProvider provider)
    {
        foreach (var resolution in provider.GetAssemblyResolutions())
        {
            // On a name collision the existing entry is kept. The check below only decides whether
            // to log.
            if (!_resolutions.TryAdd(resolution.Name.Name, resolution) &&
                CodeReloadDiagnostic.IsLoggingEnabled())
            {
                // TryAdd won't update the value in case of collision, so no need to deal with updates here
                var existingResolution = _resolutions[resolution.Name.Name];
                // Source is ignored, so the same file reported by two providers is not logged as a
                // different version.
                if (!resolution.Equals(existingResolution with { Source = resolution.Source }))
                {
                    Debug.Log($"Detected assembly of a different version: already registered - {existingResolution}, new - {resolution}");
                }
            }
        }
    }

    private struct InitialLoadedComparer : IComparer<AssemblyResolution>
    {
        public int Compare(AssemblyResolution x, AssemblyResolution y)
        {
            var alcComparison = x.TargetAlc.CompareTo(y.TargetAlc);
            if (alcComparison != 0)
                return alcComparison;

            return String.Compare(x.Name.Name, y.Name.Name, StringComparison.Ordinal);
        }
    }
}
