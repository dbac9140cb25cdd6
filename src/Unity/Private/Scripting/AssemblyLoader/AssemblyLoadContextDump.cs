/*
 * Takes a snapshot of the assembly load contexts listed by AssemblyLoadContext.All, plus the
 * contexts the wrapper still lists as unloading. For each one it records the name, type name, the
 * collectible and unloading flags, and the full name and location of each of its assemblies. The
 * public constructor fills the list. CreateAddedDiffDump compares two snapshots and builds,
 * through the private constructor, a dump holding only what appeared in the later one. The result
 * is read by enumeration or by the simple-name duplicate search, or rendered by ToString, which
 * marks assemblies whose full name occurs more than once.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader
{
    internal class AssemblyLoadContextDump : IReadOnlyCollection<AssemblyLoadContextDump.AssemblyLoadContextInfo>
    {
        private readonly List<AssemblyLoadContextInfo> _assemblyLoadContextInfos = new List<AssemblyLoadContextInfo>();
        /// <summary>
        /// Info for the contextual reflection context as it was when the dump was built, or null
        /// when none was set; ToString reads only its Name.
        /// </summary>
        private readonly AssemblyLoadContextInfo _currentContextualReflectionContextName;

        public AssemblyLoadContextDump()
        {
            _currentContextualReflectionContextName = AssemblyLoadContext.CurrentContextualReflectionContext != null
                ? new AssemblyLoadContextInfo(AssemblyLoadContext.CurrentContextualReflectionContext)
                : null;

            foreach (var loadContext in AssemblyLoadContext.All)
            {
                // Contexts of the wrapper's inner type are described through their wrapper, so the
                // wrapper's name, type name, unloading flag and assembly list are recorded instead
                // of the raw context's.
                if (loadContext is UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext unityWrapperAssemblyLoadContext)
                {
                    var assemblyLoadContextInfo = new AssemblyLoadContextInfo(unityWrapperAssemblyLoadContext.UnityAssemblyLoadContextWrapper);
                    _assemblyLoadContextInfos.Add(assemblyLoadContextInfo);
                }
                else
                {
                    var assemblyLoadContextInfo = new AssemblyLoadContextInfo(loadContext);
                    _assemblyLoadContextInfos.Add(assemblyLoadContextInfo);
                }
            }

            // Contexts the wrapper still lists as unloading are appended after the live ones, with
            // IsUnloading true, no assemblies, and the name taken from the tuple.
            foreach (var (name, loadContext) in UnityAssemblyLoadContextWrapper.UnloadingAssemblyLoadContexts)
            {
                var assemblyLoadContextInfo = new AssemblyLoadContextInfo(name, loadContext.GetType().Name, loadContext.IsCollectible, true, System.Array.Empty<LoadedAssemblyInfo>());
                _assemblyLoadContextInfos.Add(assemblyLoadContextInfo);
            }
        }

        /// <summary>
        /// Used only by CreateAddedDiffDump; the contextual reflection context is read again at
        /// call time rather than taken from either input dump.
        /// </summary>
        private AssemblyLoadContextDump(List<AssemblyLoadContextInfo> newAlcDumpList)
        {
            _currentContextualReflectionContextName = AssemblyLoadContext.CurrentContextualReflectionContext != null
                ? new AssemblyLoadContextInfo(AssemblyLoadContext.CurrentContextualReflectionContext)
                : null;

            _assemblyLoadContextInfos = newAlcDumpList;
        }

        public int Count => _assemblyLoadContextInfos.Count;

        /// <summary>
        /// Contexts are matched by Name, taking the first old one with that name. A context missing
        /// from the old dump is kept whole, with no prefix filtering. For a matched context, only
        /// assemblies whose full name is absent from the old one and that start with none of
        /// defaultAssembliesToIgnore are kept; if none remain, the context is dropped. Example: old
        /// Default holds A and B, new Default holds A, B and C, so the result is Default holding
        /// only C. Assemblies that disappeared are not reported.
        /// </summary>
        public static AssemblyLoadContextDump CreateAddedDiffDump(AssemblyLoadContextDump oldAlcDump, AssemblyLoadContextDump newAlcDump, params string[] defaultAssembliesToIgnore)
        {
            var alcInfoList = new List<AssemblyLoadContextInfo>();

            for (int i = 0; i < newAlcDump._assemblyLoadContextInfos.Count; i++)
            {
                var newAlcInfo = newAlcDump._assemblyLoadContextInfos[i];
                var oldAlcInfo = oldAlcDump._assemblyLoadContextInfos.FirstOrDefault(x => x.Name == newAlcInfo.Name);
                if (oldAlcInfo == null)
                {
                    alcInfoList.Add(newAlcInfo);
                    continue;
                }

                var loadedAssemblies = new List<LoadedAssemblyInfo>();

                foreach (var newLoadedAssembly in newAlcInfo.LoadedAssemblies)
                {
                    var oldLoadedAssembly = oldAlcInfo.LoadedAssemblies.FirstOrDefault(x => x.FullName == newLoadedAssembly.FullName);
                    if (oldLoadedAssembly == null)
                    {
                        // Not all default assemblies are loaded, so we need to ignore them
                        // since we just want to know if the destination has all the assemblies loaded.
                        if (!System.Array.Exists(defaultAssembliesToIgnore, ignoredAssemblyNamePrefix => newLoadedAssembly.FullName.StartsWith(ignoredAssemblyNamePrefix)))
                            loadedAssemblies.Add(newLoadedAssembly);
                    }
                }

                if (loadedAssemblies.Count > 0)
                    alcInfoList.Add(newAlcInfo with { LoadedAssemblies = loadedAssemblies.ToArray() });
            }

            return new AssemblyLoadContextDump(alcInfoList);
        }

        /// <summary>
        /// Maps each assembly simple name to the names of the contexts holding it and keeps only
        /// names found in more than one context, whatever the version. A context name is stored
        /// once per simple name, so contexts that share a name, such as several shown as
        /// '&lt;Unnamed ALC&gt;', count as one. Example: Foo 1.0 in Default and Foo 2.0 in Plugin
        /// gives Foo -&gt; [Default, Plugin].
        /// </summary>
        public Dictionary<string, string[]> GetDuplicateAssembliesBySimpleName()
        {
            var bySimple = new Dictionary<string, List<string>>();

            // Build mapping from simple name -> all ALC names that have it (any version)
            foreach (var alc in _assemblyLoadContextInfos)
            {
                foreach (var la in alc.LoadedAssemblies)
                {
                    // FullName example: "System.Private.CoreLib, Version=8.0.0.0, Culture=neutral, PublicKeyToken=7cec85d7bea7798e"
                    // Parse out simple name using AssemblyName for robust parsing
                    var an = new System.Reflection.AssemblyName(la.FullName);
                    var simple = an.Name;
                    if (simple == null)
                        continue;

                    if (!bySimple.TryGetValue(simple, out var alcList))
                    {
                        alcList = new List<string>();
                        bySimple[simple] = alcList;
                    }

                    if (!alcList.Contains(alc.Name))
                        alcList.Add(alc.Name);
                }
            }

            // filter to those that appear in more than one ALC
            var dupDictionary = new Dictionary<string, string[]>();
            foreach (var (simple, alcList) in bySimple)
            {
                if (alcList.Count > 1)
                    dupDictionary[simple] = alcList.ToArray();
            }

            return dupDictionary;
        }

        public IEnumerator<AssemblyLoadContextInfo> GetEnumerator() => _assemblyLoadContextInfos.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// No prefixes are passed, and Array.Exists never matches on an empty array, so no assembly
        /// is hidden.
        /// </summary>
        public override string ToString() => ToString(true);

        public string ToString(bool ignoreDefaultCommonAssemblies, params string[] ignoredAssemblyNamePrefixes)
        {
            // Counts each full name across all contexts; a count above one marks the assembly
            // DUPLICATE below. Unlike GetDuplicateAssembliesBySimpleName, this needs an exact
            // match, version included, and it would also count repeats within one context.
            var duplicates = _assemblyLoadContextInfos.SelectMany(x => x.LoadedAssemblies)
                .GroupBy(x => x.FullName)
                .Select(x => (x.Key, x.Count()))
                .Where(x => x.Item2 > 1)
                .ToDictionary(x => x.Item1, x => x.Item2);

            var sb = new StringBuilder();
            sb.AppendLine("ALC List and content:");

            var currentReflectionContext = _currentContextualReflectionContextName != null ? _currentContextualReflectionContextName.Name : "<none>";
            sb.AppendLine($"\tCurrent Reflection Context ALC: {currentReflectionContext}");

            foreach (var alc in _assemblyLoadContextInfos)
            {
                var alcNameString = alc.Name;
                sb.AppendLine($"\tALC '{alcNameString}' ({alc.Type}): isUnloading {alc.IsUnloading}, isCollectible {alc.IsCollectible}");

                foreach (var loadedAssembly in alc.LoadedAssemblies)
                {
                    var nameString = loadedAssembly.FullName;
                    // Hiding applies only to the context named Default, only when the flag is set,
                    // and only to full names starting with a given prefix; hidden assemblies still
                    // count toward duplicates.
                    var ignore = ignoreDefaultCommonAssemblies && alc.Name == "Default" && System.Array.Exists(ignoredAssemblyNamePrefixes, ignoredAssemblyNamePrefix => nameString.StartsWith(ignoredAssemblyNamePrefix));

                    if (!ignore)
                    {
                        if (duplicates.ContainsKey(nameString))
                            sb.AppendLine($"\t\t assembly '{nameString}' path '{loadedAssembly.Location}' DUPLICATE ALCs");
                        else
                            sb.AppendLine($"\t\t assembly '{nameString}' path '{loadedAssembly.Location}'");
                    }
                }
            }

            return sb.ToString();
        }

        public record LoadedAssemblyInfo(string FullName, string Location)
        {
            public LoadedAssemblyInfo(Assembly assembly) : this(assembly.FullName, assembly.GetAssemblyLocation())
            { }
        }

        /// <summary>
        /// The wrapper constructor reads the wrapper's own unloading flag and assembly span. The
        /// raw-context constructor records IsUnloading as false and uses '&lt;Unnamed ALC&gt;' when
        /// the name is null.
        /// </summary>
        public record AssemblyLoadContextInfo(string Name, string Type, bool IsCollectible, bool IsUnloading, LoadedAssemblyInfo[] LoadedAssemblies)
        {
            public AssemblyLoadContextInfo(UnityAssemblyLoadContextWrapper unityAssemblyLoadContextWrapper) : this(unityAssemblyLoadContextWrapper.Name, unityAssemblyLoadContextWrapper.GetType().Name, unityAssemblyLoadContextWrapper.IsCollectible, unityAssemblyLoadContextWrapper.IsUnloading, ToArray(unityAssemblyLoadContextWrapper.Assemblies))
            { }

            public AssemblyLoadContextInfo(AssemblyLoadContext assemblyLoadContext) : this(assemblyLoadContext.Name ?? "<Unnamed ALC>", assemblyLoadContext.GetType().Name, assemblyLoadContext.IsCollectible, false, assemblyLoadContext.Assemblies.Select(x => new LoadedAssemblyInfo(x)).ToArray())
            { }

            /// <summary>
            /// Copies the span element by element, since a span cannot be used with LINQ's Select.
            /// </summary>
            private static LoadedAssemblyInfo[] ToArray(System.ReadOnlySpan<Assembly> assemblies)
            {
                var loadedAssemblies = new LoadedAssemblyInfo[assemblies.Length];
                for (var i = 0; i < assemblies.Length; i++)
                    loadedAssemblies[i] = new LoadedAssemblyInfo(assemblies[i]);
                return loadedAssemblies;
            }
        }
    }
}
