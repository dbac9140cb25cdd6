using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.Loader;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.CodeReload;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

/// <summary>
/// Defines an object transfer manager.
/// </summary>
internal class ObjectTransferManager()
{
    /// <summary>
    /// The caller's list is held as given, not copied, so later changes to it show through
    /// TransferRoots.
    /// </summary>
    IList<SourceTransferRoot> _transferRoots;
    public IList<SourceTransferRoot> TransferRoots => _transferRoots;

    public void SetTransferRoots(IList<SourceTransferRoot> transferRoots)
    {
        _transferRoots = transferRoots;
    }

    /// <summary>
    /// Moves the registered roots, and the managed ones, from the unloading contexts' types to
    /// the loading contexts' types. Null roots are skipped; each root holds its updated object.
    /// </summary>
    public void Transfer(CodeReloadContext context)
    {
        var objectMapper = new UnityObjectMapper();
        var typeMapService = new TypeMapService(objectMapper, objectMapper,
            UnloadingAlcSet(), ToAlcSet(context.LoadingAlcs), ToAlcSet(context.KeptAliveAlcs));
        var transferContext = new TransferContext(typeMapService, new TypeSpecificServiceProvider());

        var roots = new List<ITransferRoot>();
        foreach (var root in _transferRoots)
        {
            if (root != null)
                roots.Add(root);
        }
        roots.AddRange(ManagedTransferRootsRegistry.GetTransferRoots());
        transferContext.TransferRoots(roots);
    }

    /// <summary>
    /// The unloading wrappers have let go of their contexts by the time the new code is loaded;
    /// the contexts whose unload started stay alive, and listed, while old objects reference them.
    /// </summary>
    static ImmutableHashSet<AssemblyLoadContext> UnloadingAlcSet()
    {
        return UnityAssemblyLoadContextWrapper.UnloadingAssemblyLoadContexts.Select(unloading => unloading.Item2).ToImmutableHashSet();
    }

    static ImmutableHashSet<AssemblyLoadContext> ToAlcSet(IReadOnlyList<UnityAssemblyLoadContextWrapper> alcs)
    {
        return alcs == null
            ? ImmutableHashSet<AssemblyLoadContext>.Empty
            : alcs.Select(alc => alc.UnderlyingAssemblyLoadContext).ToImmutableHashSet();
    }
}
