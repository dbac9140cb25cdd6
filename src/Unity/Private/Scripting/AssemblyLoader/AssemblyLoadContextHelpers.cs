/*
 * Static entry points that return diagnostic text: a fresh snapshot of load contexts and their
 * assemblies, and the assembly resolution dump.
 */
namespace Unity.Private.Scripting.AssemblyLoader
{
    internal static class AssemblyLoadContextHelpers
    {
        internal static string DumpAllAlcInfoAndAssemblies(bool ignoreDefaultCommonAssemblies = false)
        {
            var assemblyLoadContextDump = new AssemblyLoadContextDump();
            return assemblyLoadContextDump.ToString(ignoreDefaultCommonAssemblies);
        }

        internal static string DumpAssemblyResolutions()
        {
            return AssemblyResolutionsDump.Create();
        }
    }
}
