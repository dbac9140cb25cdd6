/*
 * Reads a JSON bundle file whose values describe assemblies and turns each entry into an
 * AssemblyResolution, then hands that sequence to ListResolutionsProvider. ReadAssemblies is an
 * iterator, so the file is opened and parsed only when the sequence is enumerated, and again on
 * every enumeration. A missing file or bad JSON therefore throws at enumeration, not in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    internal sealed class JsonAssemblyResolutionsProvider : ListResolutionsProvider
    {
        /// <summary>
        /// Shape of one JSON value. The three JsonRequired properties must be present in every
        /// entry or deserialization throws, while SourceBuildTargetAlc may be absent.
        /// </summary>
        internal struct AssemblyResolutionJsonEntry
        {
            [JsonRequired]
            public bool IsInitialLoaded { get; set; }

            [JsonRequired]
            public TargetAlc TargetAlc { get; set; }

            public TargetAlc? SourceBuildTargetAlc { get; set; }

            [JsonRequired]
            public string Path { get; set; }
        }

        [UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Limited reflection usage")]
        private static IEnumerable<AssemblyResolution> ReadAssemblies(string assemblyBundleFilePath, bool isSourceBuild)
        {
            using var file = File.OpenRead(assemblyBundleFilePath);
            var jsonOptions = new JsonSerializerOptions(JsonSerializerOptions.Default);
            // Enum values are accepted either as camelCase names or as integers, so "user" and 2
            // both give TargetAlc.User.
            jsonOptions.Converters.Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, allowIntegerValues: true));
            var assemblyEntries = JsonSerializer.Deserialize<Dictionary<string, AssemblyResolutionJsonEntry>>(file, jsonOptions);
            // A JSON null document deserializes to null and is rejected here; an empty object {}
            // passes and yields no resolutions.
            if (assemblyEntries == null)
                throw new ArgumentException("Unable to deserialize assembly bundle data from file: " + assemblyBundleFilePath, nameof(assemblyBundleFilePath));

            var bundleFileDirectory = Path.GetDirectoryName(assemblyBundleFilePath);
            foreach (var entry in assemblyEntries)
            {
                var resolution = entry.Value;
                // Relative paths are anchored at the bundle file's directory: bundle
                // C:/b/bundle.json with Path x/A.dll gives C:/b/x/A.dll. Fully qualified paths, or
                // any path when GetDirectoryName gives null, are used as given.
                var assemblyFilePath = bundleFileDirectory == null || Path.IsPathFullyQualified(resolution.Path) ? resolution.Path : Path.Combine(bundleFileDirectory, resolution.Path);
                AssemblyMetaData.GetAssemblyNameAndMvid(assemblyFilePath, out var assemblyName, out var assemblyGuid);
                // Entries whose file yields no assembly name are skipped without error, so the
                // output can be shorter than the JSON. The name comes from the file's metadata,
                // not from the dictionary key.
                if (assemblyName?.Name == null)
                    continue;

                // Normalizes separators for the platform: on Windows C:/b/x/A.dll becomes
                // C:\b\x\A.dll, while on platforms where both separators are '/' the path is
                // unchanged.
                var assemblyFilePathNativeSeparators = assemblyFilePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                // A source build takes SourceBuildTargetAlc when the entry sets it; otherwise, and
                // in any other build, TargetAlc applies.
                var targetAlc = isSourceBuild && resolution.SourceBuildTargetAlc.HasValue ? resolution.SourceBuildTargetAlc.Value : resolution.TargetAlc;
                yield return new AssemblyResolution(resolution.IsInitialLoaded, assemblyName, targetAlc, assemblyFilePathNativeSeparators, assemblyGuid, assemblyBundleFilePath);
            }
        }

        /// <summary>
        /// The sequence is passed unevaluated, so constructing the provider reads no file.
        /// </summary>
        public JsonAssemblyResolutionsProvider(string assemblyBundleFilePath, bool isSourceBuild) : base(ReadAssemblies(assemblyBundleFilePath, isSourceBuild))
        {
        }
    }
}
