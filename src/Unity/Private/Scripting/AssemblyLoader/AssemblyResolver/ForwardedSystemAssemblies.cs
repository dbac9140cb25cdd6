using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    /// <summary>
    /// Gathers names of the assemblies in the provided directory and of the assemblies they reference.
    /// Skips files that aren't managed assemblies.
    /// </summary>
    internal sealed class ForwardedSystemAssemblies
    {
        [UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Does not rely on specific assemblies")]
        public static string[] GetForwardedAssemblyNames(string assembliesPath)
        {
            var final = new HashSet<string>();
            // Searches subdirectories too, unlike the directory providers. A missing directory
            // throws from GetFiles.
            var assemblies = Directory.GetFiles(assembliesPath, "*.dll", SearchOption.AllDirectories);

            foreach (var assembly in assemblies)
            {
                // Throws BadImageFormatException for non-managed assemblies
                try
                {
                    // References are read only for files that pass this call, so a non-managed
                    // file adds neither its own name nor its references.
                    var assemblyName = AssemblyName.GetAssemblyName(assembly);
                    final.Add(assemblyName.Name);
                }
                catch (BadImageFormatException)
                {
                    // ignore native plugins - we're looking for assemblies forwarding stuff
                    continue;
                }

                foreach (var reference in AssemblyMetaData.GetReferencedAssemblies(assembly))
                {
                    final.Add(reference);
                }
            }

            // The set removes duplicates, so a name referenced by many files appears once. The
            // order of the result is not defined.
            var result = new string[final.Count];
            final.CopyTo(result);

            return result;
        }
    }
}
