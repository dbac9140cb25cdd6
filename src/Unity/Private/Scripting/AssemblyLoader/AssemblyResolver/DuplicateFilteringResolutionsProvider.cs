/*
 * Merges the resolutions of several providers into one list with a single entry per simple
 * assembly name. Each entry keeps the position where its name first appeared, and a later
 * duplicate replaces it only when Wins prefers it. With diagnostic logging on, duplicates that
 * differ in more than Source are logged. The whole merge reruns on every call to
 * GetAssemblyResolutions.
 */
using System;
using System.Collections.Generic;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal sealed class DuplicateFilteringResolutionsProvider : IAssemblyResolutionsProvider
    {
        private readonly IAssemblyResolutionsProvider[] _providers;

        public DuplicateFilteringResolutionsProvider(params IAssemblyResolutionsProvider[] providers)
        {
            _providers = providers ?? throw new ArgumentNullException(nameof(providers));
        }

        public IEnumerable<AssemblyResolution> GetAssemblyResolutions()
        {
            // Order preserving storage
            var resourceList = new List<AssemblyResolution>();
            // Maps a name to its index in resourceList, so a winning duplicate replaces the entry
            // in place and first-seen order is kept.
            var resultDictionary = new Dictionary<string, int>();

            // Keep one entry per assembly name; a later entry replaces an earlier one only if it wins.
            foreach (var provider in _providers)
            {
                foreach (var newResource in provider.GetAssemblyResolutions())
                {
                    var name = newResource.Name.Name;
                    if (!resultDictionary.TryGetValue(name, out var existingResourceIndex))
                    {
                        resultDictionary.Add(name, resourceList.Count);
                        resourceList.Add(newResource);
                    }
                    else
                    {
                        var existingResource = resourceList[existingResourceIndex];
                        if (Wins(newResource, existingResource))
                        {
                            resourceList[existingResourceIndex] = newResource;
                        }

                        // Source is copied from the newcomer before comparing, so entries that
                        // differ only in where they came from are not reported. The message shows
                        // whichever entry was kept.
                        if (CodeReloadDiagnostic.IsLoggingEnabled() && !newResource.Equals(existingResource with { Source = newResource.Source }))
                        {
                            Debug.Log($"Detected duplicate assembly entries for {name}: already registered - {existingResource}, new - {newResource}. Keeping {resourceList[existingResourceIndex]}");
                        }
                    }
                }
            }

            return resourceList;
        }

        private static bool Wins(AssemblyResolution candidate, AssemblyResolution existing)
        {
            // The lower target ALC wins; within equal ALCs the higher version wins.
            if (candidate.TargetAlc != existing.TargetAlc)
            {
                return candidate.TargetAlc < existing.TargetAlc;
            }

            return candidate.Name.Version > existing.Name.Version;
        }
    }
}
