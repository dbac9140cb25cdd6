/*
 * Turns each top-level .dll in one directory into an AssemblyResolution with one target ALC, one
 * initial-load flag and one source label, and hands that sequence to the list base. A missing
 * directory yields nothing, and files whose metadata gives no assembly name are dropped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    /// <summary>
    /// Resolutions provider for an entire assembly folder.
    /// </summary>
    internal sealed class DirectoryResolutionsProvider : ListResolutionsProvider
    {
        public DirectoryResolutionsProvider(TargetAlc targetAlc, string assembliesDirectory, bool initialLoadAllAssemblies, string source) : base(EnumerateAssemblies(targetAlc, assembliesDirectory, initialLoadAllAssemblies, source))
        {
        }

        /// <summary>
        /// As an iterator, nothing runs until the sequence is enumerated. A
        /// DirectoryNotFoundException then ends it with no items, while other IO errors still
        /// propagate.
        /// </summary>
        public static IEnumerable<AssemblyResolution> EnumerateAssemblies(TargetAlc targetAlc, string assembliesDirectory, bool initialLoadAllAssemblies, string source)
        {
            string[] files;
            try
            {
                files = Directory.GetFiles(assembliesDirectory, "*.dll", SearchOption.TopDirectoryOnly);
            }
            catch (DirectoryNotFoundException)
            {
                yield break;
            }

            foreach (var path in files)
            {
                // Backslashes become forward slashes, so "C:\libs\A.dll" is stored as
                // "C:/libs/A.dll".
                var resolution = ResolveFromPath(path.Replace('\\', '/'), targetAlc, initialLoadAllAssemblies, source);
                if (resolution != null)
                {
                    yield return resolution;
                }
            }
        }

        private static AssemblyResolution ResolveFromPath(string path, TargetAlc targetAlc, bool initialLoadAllAssemblies, string source)
        {
            AssemblyMetaData.GetAssemblyNameAndMvid(path, out var assemblyName, out var mvid);

            // A null name means the metadata gave no usable assembly name, and the null result
            // makes EnumerateAssemblies skip the file.
            if (assemblyName?.Name == null)
            {
                return null;
            }

            return new AssemblyResolution(initialLoadAllAssemblies, assemblyName, targetAlc, path, mvid, source);
        }
    }
}
