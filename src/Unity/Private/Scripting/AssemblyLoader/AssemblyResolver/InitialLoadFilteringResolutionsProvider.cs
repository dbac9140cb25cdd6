/*
 * Passes another provider's resolutions through unchanged, except that an entry flagged for
 * initial load loses that flag when its simple name is not in a given list. It never sets the
 * flag.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal sealed class InitialLoadFilteringResolutionsProvider : IAssemblyResolutionsProvider
    {
        private readonly IAssemblyResolutionsProvider _innerProvider;
        private readonly HashSet<string> _initialLoadAssemblyNames;

        public InitialLoadFilteringResolutionsProvider(IAssemblyResolutionsProvider innerProvider, string[] initialLoadNames)
        {
            _innerProvider = innerProvider ?? throw new ArgumentNullException(nameof(innerProvider));
            _initialLoadAssemblyNames = new HashSet<string>(initialLoadNames.Length);
            foreach (var initialLoadName in initialLoadNames)
            {
                // Each listed entry is reduced to a bare file name, so "libs/Foo.dll" matches an
                // assembly named Foo. Matching is case-sensitive.
                _initialLoadAssemblyNames.Add(Path.GetFileNameWithoutExtension(initialLoadName));
            }
        }

        public IEnumerable<AssemblyResolution> GetAssemblyResolutions()
        {
            foreach (var resolution in _innerProvider.GetAssemblyResolutions())
            {
                // Only assemblies named in the initial-load list stay initially loaded.
                yield return resolution.IsInitialLoaded && !_initialLoadAssemblyNames.Contains(resolution.Name.Name)
                    ? resolution with { IsInitialLoaded = false }
                    : resolution;
            }
        }
    }
}
