using System.Collections.Generic;
using Unity.Private.Scripting.AssemblyLoader;

namespace Unity.Private.Scripting.CodeReload;

// Data passed into the lifecycle events specific to Code Reload.
internal sealed class CodeReloadContext(
    IReadOnlyList<UnityAssemblyLoadContextWrapper> unloadingAlcs,
    IReadOnlyList<UnityAssemblyLoadContextWrapper> keptAliveAlcs)
{
    public IReadOnlyList<UnityAssemblyLoadContextWrapper> KeptAliveAlcs { get; } = keptAliveAlcs;

    // Old ALCs that will be unloaded as part of this reload.
    public IReadOnlyList<UnityAssemblyLoadContextWrapper> UnloadingAlcs { get; internal set; } = unloadingAlcs;

    // Freshly-loaded ALCs for this reload; null until they are assigned.
    public IReadOnlyList<UnityAssemblyLoadContextWrapper> LoadingAlcs { get; internal set; }

    // Debug rendering listing the names of the unloading and loading ALCs.
    public override string ToString()
    {
        var unloadingNames = AlcNamesToString(UnloadingAlcs);
        // LoadingAlcs is null until it is assigned and is shown as "none". UnloadingAlcs must not
        // be null.
        var loadingNames = LoadingAlcs != null ? AlcNamesToString(LoadingAlcs) : "none";
        return $"UnloadingAlcs=[{unloadingNames}], LoadingAlcs=[{loadingNames}]";
    }

    static string AlcNamesToString(IReadOnlyList<UnityAssemblyLoadContextWrapper> alcs)
    {
        // Two ALCs named A and B render as "A, B". An empty list renders as "[]".
        var names = new string[alcs.Count];
        for (int i = 0; i < alcs.Count; i++)
            names[i] = alcs[i].Name;
        return string.Join(", ", names);
    }
}
