/*
 * Wraps a DefaultResolver so that every read and write goes through one lock, and lets callers
 * register an assembly loaded from outside the resolver's tables. Registering an unknown name
 * builds a provider that yields that assembly plus every other managed .dll in its directory. Each
 * of these is copied from the registered entry with its own name, path and MVID, and the provider
 * is integrated into the wrapped resolver. Names the resolver already knows keep their existing
 * entry, since integration only adds. The listing methods return copies taken under the lock, so
 * callers can enumerate them without holding it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    /// <summary>
    /// Thread-safe access to a <see cref="DefaultResolver"/> that also makes externally loaded assemblies resolvable.
    /// </summary>
    internal class ExternalAssembliesResolver : IAssemblyResolver
    {
        /// <summary>
        /// Resolve, both listings and registration take _lock, since DefaultResolver is not
        /// thread-safe.
        /// </summary>
        private readonly DefaultResolver _guardedDefaultResolver;
        private readonly object _lock = new object();

        public ExternalAssembliesResolver(DefaultResolver guardedDefaultResolver)
        {
            _guardedDefaultResolver = guardedDefaultResolver;
        }

        public AssemblyResolution Resolve(string assemblyName)
        {
            lock (_lock)
            {
                return _guardedDefaultResolver.Resolve(assemblyName);
            }
        }

        public IEnumerable<AssemblyResolution> GetInitialLoadedAssemblies()
        {
            lock (_lock)
            {
                // The list is copied inside the lock, so the caller gets a snapshot that later
                // registrations do not change.
                return new List<AssemblyResolution>(_guardedDefaultResolver.GetInitialLoadedAssemblies());
            }
        }

        public IEnumerable<AssemblyResolution> GetAllResolutions()
        {
            lock (_lock)
            {
                // Create a copy of the collection to avoid threading issues
                return new List<AssemblyResolution>(_guardedDefaultResolver.GetAllResolutions());
            }
        }

        /// <summary>
        /// Makes the assembly pointed to by the assembly path resolvable along with all other assemblies of the same directory.
        /// </summary>
        public void RegisterExternallyLoadedAssembly(TargetAlc targetAlc, AssemblyName assemblyName, string assemblyPath)
        {
            lock (_lock)
            {
                // An already resolvable name returns early, so a registration never replaces an
                // existing resolution or rescans its directory.
                AssemblyResolution guardedResolution = _guardedDefaultResolver.Resolve(assemblyName.Name);
                if (guardedResolution != null)
                {
                    // Already resolvable
                    return;
                }
            }

            // The registered entry is never initially loaded and has an empty Guid as its hash,
            // since no MVID is read for it here.
            var satelliteAssemblyProvider =
            new SatelliteAssemblyResolutionsProvider(new[]
            {
                new AssemblyResolution(
                    IsInitialLoaded: false,
                    Name: assemblyName,
                    TargetAlc: targetAlc,
                    Path: assemblyPath,
                    Hash: Guid.Empty,
                    Source: "<externally loaded assembly>")
            });

            lock (_lock)
            {
                // Names already present keep their existing entry, because integration adds only
                // names that are not yet in the table.
                _guardedDefaultResolver.IntegrateProvider(satelliteAssemblyProvider);
            }
        }

        private sealed class SatelliteAssemblyResolutionsProvider : ListResolutionsProvider
        {
            public SatelliteAssemblyResolutionsProvider(IEnumerable<AssemblyResolution> registeredAssemblies) : base(EnumerateAssemblies(registeredAssemblies))
            {
            }

            /// <summary>
            /// Enumerates registeredAssemblies twice: first it yields the registered entries and
            /// records their names, then it scans each entry's directory once.
            /// </summary>
            private static IEnumerable<AssemblyResolution> EnumerateAssemblies(IEnumerable<AssemblyResolution> registeredAssemblies)
            {
                var alreadyAddedAssemblies = new HashSet<string>();
                foreach (var assembly in registeredAssemblies)
                {
                    alreadyAddedAssemblies.Add(assembly.Name.Name);
                    yield return assembly;
                }

                var alreadyScannedPaths = new HashSet<string>();
                foreach (var registeredAssembly in registeredAssemblies)
                {
                    var assemblyDirectory = Path.GetDirectoryName(registeredAssembly.Path);
                    if (assemblyDirectory != null)
                    {
                        // Directory keys use the platform separator, so the two separator forms of
                        // one directory are scanned only once. The scan itself still uses the
                        // unnormalised path.
                        var normalizedAssemblyDir = assemblyDirectory.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                        if (alreadyScannedPaths.Contains(normalizedAssemblyDir))
                        {
                            continue;
                        }
                        alreadyScannedPaths.Add(normalizedAssemblyDir);

                        string[] files;
                        try
                        {
                            files = Directory.GetFiles(assemblyDirectory, "*.dll", SearchOption.TopDirectoryOnly);
                        }
                        catch (DirectoryNotFoundException)
                        {
                            // Directory can disappear between getting info about it (above) and getting its content
                            break;
                        }

                        foreach (var path in files)
                        {
                            AssemblyMetaData.GetAssemblyNameAndMvid(path, out var assemblyName, out var mvid);

                            if (assemblyName?.Name == null)
                            {
                                continue;
                            }

                            // alreadyAddedAssemblies holds only the registered names, so this
                            // skips the registered file itself. Names the wrapped resolver already
                            // knows are left unchanged later by IntegrateProvider.
                            if (alreadyAddedAssemblies.Contains(assemblyName.Name))
                            {
                                continue;
                            }

                            var normalizedPath = path.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                            // The copy inherits TargetAlc, Source and the false IsInitialLoaded
                            // flag from the registered entry. Example: registering /x/A.dll for
                            // ALC T also makes /x/B.dll resolvable as B in T, with B's own path
                            // and MVID.
                            yield return registeredAssembly with { Name = assemblyName, Path = normalizedPath, Hash = mvid };
                        }
                    }
                }
            }
        }
    }
}
