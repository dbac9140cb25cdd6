/*
 * Checks user assemblies as they load for references that neither the resolver nor the runtime can
 * satisfy, and passes the missing names to a reporter. SetOptions gives paths to exempt.
 * BeginValidation clears earlier reports and records which user assemblies to check, along with
 * the resolver to use. ValidateLoadedAssembly then checks an assembly only if its path was
 * recorded. The default constructor reads the runtime's own assembly names once, from the host's
 * trusted platform list and app paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;
using Unity.Scripting.Profiling;

namespace Unity.Private.Scripting.AssemblyLoader
{
    internal sealed class UserAssemblyValidator : IUserAssemblyValidator
    {
        private static readonly ProfilerMarker ValidateMarker = new("UserAssemblyValidator.Validate");

        private readonly IUserAssemblyValidationReporter _reporter;
        private readonly Func<Stream, IReadOnlyList<string>> _getReferencedAssemblyNames;
        private readonly HashSet<string> _runtimeProvidedAssemblyNames;
        private readonly Func<string, string> _getProjectPath;
        private HashSet<string> _unvalidatedAssemblyPaths = new(AssemblyPathComparer.Instance);
        private Dictionary<string, string> _userAssemblyNamesByPath = new(AssemblyPathComparer.Instance);
        private IAssemblyResolver _resolver;

        public UserAssemblyValidator() : this(new StickyLogUserAssemblyValidationReporter(), AssemblyMetaData.GetReferencedAssemblies, ReadRuntimeProvidedAssemblyNames(), NativeSupport.FileSystem.GetProjectPath)
        {
        }

        // for testing
        internal UserAssemblyValidator(IUserAssemblyValidationReporter reporter, Func<Stream, IReadOnlyList<string>> getReferencedAssemblyNames, IEnumerable<string> runtimeProvidedAssemblyNames, Func<string, string> getProjectPath)
        {
            _reporter = reporter;
            _getReferencedAssemblyNames = getReferencedAssemblyNames;
            _runtimeProvidedAssemblyNames = new HashSet<string>(runtimeProvidedAssemblyNames, StringComparer.OrdinalIgnoreCase);
            _getProjectPath = getProjectPath;
        }

        /// <summary>
        /// Takes effect at the next BeginValidation, which is where exempt paths are filtered out.
        /// Passing null clears the exemptions.
        /// </summary>
        public void SetOptions(IEnumerable<string> unvalidatedAssemblyPaths)
        {
            _unvalidatedAssemblyPaths = new(unvalidatedAssemblyPaths ?? Array.Empty<string>(), AssemblyPathComparer.Instance);
        }

        public void BeginValidation(IReadOnlyList<AssemblyResolution> userAssemblies, IAssemblyResolver resolver)
        {
            _reporter.Clear();

            Dictionary<string, string> userAssemblyNamesByPath = new(AssemblyPathComparer.Instance);

            // Match by physical path, not name.
            foreach (var userAssembly in userAssemblies)
            {
                var name = userAssembly.Name.Name;
                var resolved = resolver.Resolve(name);

                // Only the file the resolver would actually pick for this name is checked. A user
                // assembly shadowed by another file with the same name is skipped.
                if (resolved == null || !AssemblyPathComparer.Instance.Equals(resolved.Path, userAssembly.Path))
                {
                    continue;
                }

                if (_unvalidatedAssemblyPaths.Contains(userAssembly.Path))
                {
                    continue;
                }

                userAssemblyNamesByPath[userAssembly.Path] = name;
            }

            // The table is replaced as a whole rather than updated, so assemblies from an earlier
            // round stop being checked.
            _userAssemblyNamesByPath = userAssemblyNamesByPath;
            _resolver = resolver;
        }

        /// <summary>
        /// Reports, once per assembly, the references of a user assembly recorded by
        /// BeginValidation that neither the resolver nor the runtime provides. Other assemblies are
        /// not checked.
        /// </summary>
        public void ValidateLoadedAssembly(string assemblyPath, Stream assemblyStream)
        {
            // Until BeginValidation has run the table is empty, so this early return also keeps
            // the unset _resolver from being used.
            if (!_userAssemblyNamesByPath.TryGetValue(assemblyPath, out var name))
                return;

            using var _ = ValidateMarker.Auto();
            // A reference counts as missing only when both lookups fail, and the runtime check
            // ignores case. Example: with references A and System.Runtime, where only
            // System.Runtime is in the runtime set and A does not resolve, only "A" is reported.
            // The reporter receives the assembly name, its project path and the missing names
            // joined by newlines.
            var unresolved = _getReferencedAssemblyNames(assemblyStream)
                .Where(reference => _resolver.Resolve(reference) == null && !_runtimeProvidedAssemblyNames.Contains(reference))
                .ToList();
            if (unresolved.Count > 0)
                _reporter.Report(name, _getProjectPath(assemblyPath), string.Join("\n", unresolved));
        }

        private static HashSet<string> ReadRuntimeProvidedAssemblyNames()
        {
            // Names are stored without extension and compared case-insensitively. A missing
            // AppContext key or a nonexistent directory adds nothing.
            var result = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // From TRUSTED_PLATFORM_ASSEMBLIES (trusted set)
            if (AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES") is string trustedPlatformAssemblies)
                foreach (var f in trustedPlatformAssemblies.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries))
                    result.Add(Path.GetFileNameWithoutExtension(f));

            // Also include assemblies found in the APP_PATHS directories
            if (AppContext.GetData("APP_PATHS") is string appPaths)
                foreach (var dir in appPaths.Split(Path.PathSeparator, StringSplitOptions.RemoveEmptyEntries))
                    if (Directory.Exists(dir))
                        foreach (var f in Directory.EnumerateFiles(dir, "*.dll", SearchOption.TopDirectoryOnly))
                            result.Add(Path.GetFileNameWithoutExtension(f));

            return result;
        }
    }
}
