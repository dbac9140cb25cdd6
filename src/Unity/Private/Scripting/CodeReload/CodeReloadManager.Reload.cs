using System;
using System.Collections.Generic;
using System.Runtime.Loader;
using Unity.Private.Scripting.AssemblyLoader;

namespace Unity.Private.Scripting.CodeReload;

internal sealed partial class CodeReloadManager
{
    InnerCodeReloadScope? _activeInnerCodeReloadScope;
    bool _safeMode;

    /// <summary>
    /// The first half of a reload: the contexts at and above the unload level leave their
    /// AssemblyLoaded scopes (top of the stack first) and are unloaded, inside the CodeReload scope
    /// and, from there to the end of the reload, the inner scope. The first call unloads nothing,
    /// since nothing is loaded yet. Unless the engine ends the reload itself, EndReload follows at
    /// once.
    /// </summary>
    public void BeginReload(bool safeMode, int reloadLevel, bool manualReloadEnd)
    {
        using (ReloadAssemblyMarker.Auto())
        {
            if (_activeCodeReloadScope != null)
                throw new InvalidOperationException("BeginReload() called while a code reload is already in progress.");

            using (BeginReloadAssemblyMarker.Auto())
            {
                _reloadCount++;
                _safeMode = safeMode;

                var unloadLevel = _assemblyLoader.DetermineUnloadLevel(reloadLevel);
                // Automatic mode found no context that needs reloading: every context is kept.
                if (unloadLevel == AssemblyLoader.AssemblyLoader.AutomaticReloadLevel)
                    unloadLevel = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts.Length;
                var codeReloadContext = _assemblyLoader.PopUnloadingAssemblyLoadContexts(unloadLevel);

                _activeCodeReloadScope = OnBeginCodeReload(codeReloadContext);
                OnExitAssembliesLoaded(codeReloadContext.UnloadingAlcs);
                _activeInnerCodeReloadScope = OnBeginInnerCodeReload();

                var alcsToUnload = new List<AssemblyLoadContext>();
                using (UnloadDomainMarker.Auto())
                {
                    foreach (var alc in codeReloadContext.UnloadingAlcs)
                    {
                        if (alc.IsCollectible)
                            alcsToUnload.Add(alc.UnderlyingAssemblyLoadContext);
                        alc.Unload();
                    }
                }
                ScheduleAssemblyLoadContextLeakDetection(alcsToUnload);
            }
        }

        if (!manualReloadEnd)
            EndReload();
    }

    /// <summary>
    /// The second half: the initial assemblies load into new contexts, which enter their
    /// AssemblyLoaded scopes; then the inner scope and the CodeReload scope exit, the latter with
    /// the new contexts as LoadingAlcs.
    /// </summary>
    void InternalEndReload()
    {
        if (_activeCodeReloadScope == null)
            throw new InvalidOperationException("EndReload() called but there's no code reload happening currently.");

        using (FinalizeReloadMarker.Auto())
        {
            var loadingAlcs = Load(_safeMode);
            OnEndInnerCodeReload(_activeInnerCodeReloadScope);
            _activeInnerCodeReloadScope = null;

            var codeReloadScope = _activeCodeReloadScope;
            _activeCodeReloadScope = null;
            codeReloadScope.Context.LoadingAlcs = loadingAlcs;
            OnEndCodeReload(codeReloadScope);
        }
    }
}
