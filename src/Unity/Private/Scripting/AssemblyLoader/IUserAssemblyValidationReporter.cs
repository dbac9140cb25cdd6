/*
 * Receives validation messages tagged with an assembly name and path, plus a Clear call.
 */
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;

namespace Unity.Private.Scripting.AssemblyLoader
{
    internal interface IUserAssemblyValidationReporter
    {
        void Clear();
        void Report(string assemblyName, string assemblyPath, string message);
    }
}
