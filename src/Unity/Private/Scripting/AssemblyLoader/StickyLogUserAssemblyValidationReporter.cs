/*
 * Reports unresolved references of user assemblies as sticky warnings and remembers their
 * identifiers, so Clear can remove every warning posted since the last clear.
 */
using System.Collections.Generic;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader;

internal sealed class StickyLogUserAssemblyValidationReporter : IUserAssemblyValidationReporter
{
    /// <summary>
    /// Identifiers returned by LogStickyWarning, in posting order.
    /// </summary>
    readonly List<int> _stickyLogIdentifiers = new();

    public void Clear()
    {
        foreach (var identifier in _stickyLogIdentifiers)
            Debug.RemoveStickyLog(identifier);
        // Emptying the list after removal keeps a later Clear from removing the same identifiers
        // again.
        _stickyLogIdentifiers.Clear();
    }

    public void Report(string assemblyName, string assemblyPath, string message)
    {
        _stickyLogIdentifiers.Add(Debug.LogStickyWarning($"Assembly '{assemblyPath}' has references that cannot be resolved, and may fail when it uses them:\n{message}"));
    }
}
