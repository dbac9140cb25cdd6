/*
 * Loads managed assemblies into a chain of assembly load contexts and prepares them for code
 * reload. The constructor and the two path setters build resolution providers for BCL, bootstrap,
 * platform-module, managed-plugin and user-directory assemblies. LoadInitialAssemblies merges
 * these providers into one resolver, gives it to every active context, creates any missing child
 * contexts and loads the initial-load assemblies into them. Reload then takes two steps:
 * DetermineUnloadLevel picks or checks the lowest context index to drop, and
 * PopUnloadingAssemblyLoadContexts splits the active contexts at that index. The
 * `_doneInitialLoad` flag links the phases, because nothing is offered for unloading until one
 * initial load has completed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text.Json;
using System.Linq;
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;
using Unity.Private.Scripting.CodeReload;
using Unity.Scripting;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.Profiling;
using Unity.Private.Scripting.StartupJit;

namespace Unity.Private.Scripting.AssemblyLoader
{
    /// <summary>
    /// Holds provider state between calls. The setters only replace providers, and their effect
    /// shows up at the next LoadInitialAssemblies call, which rebuilds the resolver from whatever
    /// providers are set at that time.
    /// </summary>
    internal sealed class AssemblyLoader
    {
        /// <summary>
        /// When true, user and plugin assemblies target Default and no child contexts are created,
        /// because lastTarget in LoadInitialAssemblies is then Default.
        /// </summary>
        private readonly bool _defaultOnly;
        private readonly bool _isSourceBuild;
        private readonly IAssemblyResolutionsProvider _bclAssemblyResolutionsProvider;
        /// <summary>
        /// Names read from the BCL directory. They are set only together with the BCL provider, so
        /// they stay null whenever that provider is skipped.
        /// </summary>
        private readonly string[] _forwardedAssemblyNames;
        private readonly IAssemblyResolutionsProvider _scriptingCoreAssemblyResolutionsProvider;
        /// <summary>
        /// Set or cleared by SetAssemblyBundlesPaths; null means no platform-module assemblies.
        /// </summary>
        private IAssemblyResolutionsProvider _platformModulesAssemblyResolutionsProvider;
        /// <summary>
        /// Set or cleared by SetManagedPluginPaths; null means no managed plugins.
        /// </summary>
        private IAssemblyResolutionsProvider _managedPluginsAssemblyResolutionsProvider;
        private readonly string _userAssembliesPath;
        private readonly INativeLibraryResolver _nativeLibraryResolver;
        /// <summary>
        /// Rebuilt on every LoadInitialAssemblies call and assigned to all active contexts there.
        /// </summary>
        private IAssemblyResolver _assemblyResolver;
        /// <summary>
        /// Per-target counters used by CreateAlcName. They only grow, so every created context of a
        /// target gets a new number.
        /// </summary>
        private readonly Dictionary<TargetAlc, int> _alcCounters = new();
        /// <summary>
        /// Null is treated as an empty allowlist, so in safe mode no user assemblies are initially
        /// loaded until a list is set.
        /// </summary>
        private string[] _safeModeUserAssemblyAllowlist;
        private static readonly ProfilerMarker InitializeAssemblyResolversMarker = new ProfilerMarker("AssemblyLoader.InitializeAssemblyResolvers");
        private static readonly ProfilerMarker InitializeAssemblyLoadContextsMarker = new ProfilerMarker("AssemblyLoader.InitializeAssemblyLoadContexts");
        private static readonly ProfilerMarker LoadAssembliesMarker = new ProfilerMarker("AssemblyLoader.LoadAssemblies");
        private static readonly ProfilerMarker LoadAssemblyMarker = new ProfilerMarker("AssemblyLoader.LoadAssembly");
        private static readonly ProfilerMarker CreateAndSetChildDomainMarker = Profiler.GetStaticMarker("CreateAndSetChildDomain");
        private static readonly ProfilerMarker NativeLoadAssembliesMarker = Profiler.GetStaticMarker("LoadAssemblies");

        /// <summary>
        /// This is a property rather than a cached field, so the diagnostic switch is checked again
        /// on each access, once per loaded assembly.
        /// </summary>
        private static bool EnableDetailedProfiling => Debug.IsDiagnosticSwitchEnabled("EnableDomainReloadTimings");


        private bool _doneInitialLoad; // we don't want to unload things until initial_load is done
        private readonly IStartupJitWarmup _startupJitWarmup;
        private readonly IUserAssemblyValidator _userAssemblyValidator;

        /// <summary>
        /// Passing this value makes DetermineUnloadLevel search for the lowest context that asks to
        /// be reloaded instead of checking a given level.
        /// </summary>
        internal const int AutomaticReloadLevel = -1;

        public AssemblyLoader(bool defaultOnly,
            bool isSourceBuild,
            string managedBclPath,
            string managedScriptingCorePath,
            string userAssembliesPath,
            UnityNativeLibraryResolver.UnmanagedPathResolverDelegate nativePluginLoadFunction,
            IStartupJitWarmup startupJitWarmup,
            IUserAssemblyValidator userAssemblyValidator = null
            )
        {
            _startupJitWarmup = startupJitWarmup;
            _userAssemblyValidator = userAssemblyValidator;
            _doneInitialLoad = false;

            _defaultOnly = defaultOnly;
            _isSourceBuild = isSourceBuild;

            // The BCL provider and the forwarded-name lookup are skipped together when the path is
            // empty or equals the bootstrap path.
            if (!string.IsNullOrEmpty(managedBclPath) && managedBclPath != managedScriptingCorePath)
            {
                // It is possible for the execution environment to specify the same directory for
                // the managed BCL and ManagedBootstrap directory in order to support in-place upgrades
                // of editor installations that do not reload their managed domain on upgrade. The managed
                // bootstrap directory is the payload most likely to change during an upgrade, whereas
                // the BCL is most likely to remain constant.
                _bclAssemblyResolutionsProvider = new DirectoryResolutionsProvider(
                    TargetAlc.Default, managedBclPath, false, "<BCL directory>");
                _forwardedAssemblyNames = ForwardedSystemAssemblies.GetForwardedAssemblyNames(managedBclPath);
            }

            // Unlike the BCL path, this directory must also exist, or no bootstrap provider is
            // made.
            if (!string.IsNullOrEmpty(managedScriptingCorePath)
                && Directory.Exists(managedScriptingCorePath))
            {
                _scriptingCoreAssemblyResolutionsProvider = new DirectoryResolutionsProvider(
                    TargetAlc.Default, managedScriptingCorePath, true, "<ManagedBootstrap directory>");
            }

            _userAssembliesPath = userAssembliesPath;
            // Wraps the native plugin loader delegate; this resolver is passed to every child
            // context created later.
            _nativeLibraryResolver = new UnityNativeLibraryResolver(nativePluginLoadFunction);
        }

        /// <summary>
        /// Puts user-directory resolutions first and managed-plugin resolutions after them. Either
        /// source may be null, so the result can be empty.
        /// </summary>
        List<AssemblyResolution> GetUserAssemblies(IAssemblyResolutionsProvider userAssembliesProvider)
        {
            var userAssemblies = new List<AssemblyResolution>();
            if (userAssembliesProvider != null)
            {
                userAssemblies.AddRange(userAssembliesProvider.GetAssemblyResolutions());
            }

            if (_managedPluginsAssemblyResolutionsProvider != null)
            {
                userAssemblies.AddRange(_managedPluginsAssemblyResolutionsProvider.GetAssemblyResolutions());
            }

            return userAssemblies;
        }

        public void SetAssemblyBundlesPaths(string[] assemblyBundlesPaths)
        {
            // A null or empty array clears the platform-module provider rather than throwing.
            if (assemblyBundlesPaths == null || assemblyBundlesPaths.Length == 0)
            {
                _platformModulesAssemblyResolutionsProvider = null;
                return;
            }

            // Every path is checked before the field is assigned, so a bad entry throws
            // ArgumentException and leaves the previous provider in place.
            var providers = new List<IAssemblyResolutionsProvider>();
            foreach (var jsonPath in assemblyBundlesPaths)
            {
                if (string.IsNullOrEmpty(jsonPath))
                {
                    throw new ArgumentException("Path to platform module assembly is null or empty");
                }

                if (!Path.IsPathFullyQualified(jsonPath))
                {
                    throw new ArgumentException("Path to platform module assembly is not fully qualified: " + jsonPath);
                }

                providers.Add(new JsonAssemblyResolutionsProvider(jsonPath, _isSourceBuild));
            }

            // Wrapping lets several bundle files list the same assembly without conflicting.
            _platformModulesAssemblyResolutionsProvider = new DuplicateFilteringResolutionsProvider(providers.ToArray());
        }

        // This is a helper function to add a managed plugin resolver.
        // In this case, a whole path to a managed plugin assembly is needed.
        internal void SetManagedPluginPaths(string[] paths)
        {
            // Like SetAssemblyBundlesPaths, an empty input clears the plugins and a bad path
            // throws before the field changes.
            if (paths == null || paths.Length == 0)
            {
                _managedPluginsAssemblyResolutionsProvider = null;
                return;
            }

            var resolutions = new List<AssemblyResolution>(paths.Length);
            foreach (var path in paths)
            {
                if (string.IsNullOrEmpty(path))
                {
                    throw new ArgumentException("Path to managed plugin assembly is null or empty");
                }

                if (!Path.IsPathFullyQualified(path))
                {
                    throw new ArgumentException("Path to managed plugin assembly is not fully qualified: " + path);
                }

                // On Windows "C:/p/a.dll" becomes "C:\p/a.dll"-free "C:\p\a.dll"; where both
                // separators are '/', the path is unchanged.
                var pathWithDirectorySeparators =
                    path.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
                AssemblyMetaData.GetAssemblyNameAndMvid(pathWithDirectorySeparators, out var assemblyName,
                    out var assemblyMvid);
                // Files whose assembly name comes back null are skipped silently instead of
                // failing the whole call.
                if (assemblyName != null)
                {
                    var targetAlc = _defaultOnly ? TargetAlc.Default : TargetAlc.User;
                    resolutions.Add(
                        new AssemblyResolution(
                            true,
                            assemblyName,
                            targetAlc,
                            pathWithDirectorySeparators,
                            assemblyMvid,
                            "<managed plugin>"));
                }
            }
            _managedPluginsAssemblyResolutionsProvider = new ListResolutionsProvider(resolutions);
        }

        /// <summary>
        /// Only a reference is stored. It is read when LoadInitialAssemblies runs with safeMode
        /// set.
        /// </summary>
        internal void SetSafeModeUserAssemblyAllowlist(string[] allowedNames)
        {
            _safeModeUserAssemblyAllowlist = allowedNames;
        }

        /// <summary>
        /// Serves as the naming callback for CreateChild. The first User context is "User #1" and
        /// the next "User #2"; Unity contexts read "Unity Modules #1" instead of using the enum
        /// name.
        /// </summary>
        string CreateAlcName(TargetAlc alcTarget)
        {
            var alcId = _alcCounters.GetValueOrDefault(alcTarget) + 1;
            _alcCounters[alcTarget] = alcId;
            return alcTarget == TargetAlc.Unity
                ? FormattableString.Invariant($"Unity Modules #{alcId}")
                : FormattableString.Invariant($"{alcTarget.ToString()} #{alcId}");
        }

        /// <summary>
        /// Builds the resolver from the providers (duplicates filtered: lower context, then higher
        /// version; forwarded system assemblies kept in Default; in safe mode only allowlisted user
        /// assemblies load initially), creates the contexts missing above the kept ones (Unity, then
        /// User, each nested in the one before) and loads the initial-load assemblies into them in
        /// (TargetAlc, name) order. Returns the contexts that were filled, in load order: Default
        /// too on the first call, afterwards only the new ones.
        /// </summary>
        public List<UnityAssemblyLoadContextWrapper> LoadInitialAssemblies(bool safeMode)
        {
            // This scope covers the whole method, including resolver setup, context creation and
            // loading.
            using var _ = NativeLoadAssembliesMarker.Auto();

            List<AssemblyResolution> userAssemblies;
            using (InitializeAssemblyResolversMarker.Auto())
            {
                // The directory provider is created on each call; it targets Default or User
                // depending on `_defaultOnly`, like managed plugins.
                var userAssembliesProvider = string.IsNullOrEmpty(_userAssembliesPath)
                    ? null
                    : new DirectoryResolutionsProvider(_defaultOnly ? TargetAlc.Default : TargetAlc.User, _userAssembliesPath, true, "<user assemblies directory>");
                // The unfiltered list is kept so the validator sees all user assemblies, even
                // those the safe-mode filter holds back.
                userAssemblies = GetUserAssemblies(userAssembliesProvider);
                IAssemblyResolutionsProvider userProvider = new ListResolutionsProvider(userAssemblies);
                if (safeMode)
                    userProvider = new InitialLoadFilteringResolutionsProvider(userProvider, _safeModeUserAssemblyAllowlist ?? Array.Empty<string>());

                // BCL, bootstrap, platform modules, then user assemblies. Null providers are
                // removed before duplicate filtering.
                var providers = new[] { _bclAssemblyResolutionsProvider, _scriptingCoreAssemblyResolutionsProvider, _platformModulesAssemblyResolutionsProvider, userProvider };
                IAssemblyResolver resolver = new ExternalAssembliesResolver(new DefaultResolver(
                    new DuplicateFilteringResolutionsProvider(providers.Where(p => p != null).ToArray())));
                // The override applies only when forwarded names were read, that is, when a
                // separate BCL directory was configured.
                if (_forwardedAssemblyNames != null)
                    resolver = new OverrideResolver(TargetAlc.Default, _forwardedAssemblyNames, resolver);
                _assemblyResolver = resolver;
            }

            var loadingAlcs = new List<UnityAssemblyLoadContextWrapper>();
            using (InitializeAssemblyLoadContextsMarker.Auto())
            {
                // Contexts kept from an earlier load get the new resolver, so they resolve against
                // the rebuilt set of assemblies.
                foreach (var alc in UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts)
                    alc.AssemblyResolver = _assemblyResolver;
                // Default is added only before the first completed load; after that it already
                // holds its assemblies.
                if (!_doneInitialLoad)
                    loadingAlcs.Add(UnityAssemblyLoadContextWrapper.Default);

                var lastTarget = _defaultOnly ? TargetAlc.Default : TargetAlc.User;
                // Creation starts at the TargetAlc value equal to the number of active contexts
                // and runs up to lastTarget. If that count is already past lastTarget, no context
                // is created.
                for (var target = (TargetAlc)UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts.Length; target <= lastTarget; target++)
                {
                    using var __ = CreateAndSetChildDomainMarker.Auto();
                    // Children are collectible, which is what lets DetermineUnloadLevel accept
                    // them as unload targets.
                    var alc = UnityAssemblyLoadContextWrapper.CreateChild(_assemblyResolver, _nativeLibraryResolver, CreateAlcName, isCollectible: true);
                    if (alc.TargetAlc == TargetAlc.User)
                        alc.UserAssemblyValidator = _userAssemblyValidator;
                    loadingAlcs.Add(alc);
                }
            }

            // Validation is started before any user assembly is loaded, with the same resolver the
            // contexts use.
            _userAssemblyValidator?.BeginValidation(userAssemblies, _assemblyResolver);

            var loadedAssemblies = new List<System.Reflection.Assembly>();
            // BeginBatch and EndBatch bracket the loads, and EndBatch receives every assembly
            // loaded in between.
            _startupJitWarmup.BeginBatch();
            using (LoadAssembliesMarker.Auto())
            {
                foreach (var resolution in _assemblyResolver.GetInitialLoadedAssemblies())
                {
                    // Contexts kept from before already hold their assemblies.
                    var alc = loadingAlcs.Find(a => a.TargetAlc == resolution.TargetAlc);
                    if (alc == null)
                        continue;
                    // Without the switch, no per-assembly profiler scope is opened.
                    using var __ = EnableDetailedProfiling ? LoadAssemblyMarker.Auto(resolution.Name.Name) : default;
                    loadedAssemblies.Add(alc.GetOrLoadFromAssemblyPath(resolution.Path, resolution.Name));
                }
            }
            _startupJitWarmup.EndBatch(loadedAssemblies);

            // If a load throws, this line is not reached, so a failed first load leaves reload
            // disabled and Default is added again on the next call.
            _doneInitialLoad = true;
            return loadingAlcs;
        }

        // This returns a list of UnityAssemblyLoadContext instances that need to be unloaded exposed via an enumerable.
        // This does not actually perform the unload; to do so, call TearDownLoadContext on each item, then finally GarbageCollect.
        public CodeReloadContext PopUnloadingAssemblyLoadContexts(int unloadLevel)
        {
            // Kept contexts, in descending index order.
            var allAlcsCopy =
                new List<UnityAssemblyLoadContextWrapper>(); // Will cause an allocation, but it's acceptable as we are reloading
            var unloadingAlcs = new List<UnityAssemblyLoadContextWrapper>();
            // Note: If the Actual Default ALC was unloaded, we would need to ensure that we still have a way to load/unload ALCs!
            if (!_doneInitialLoad) // Don't attempt to reload before initial load is done
                return new CodeReloadContext(unloadingAlcs, allAlcsCopy);

            ReadOnlySpan<UnityAssemblyLoadContextWrapper> active =  UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts;
            int alcCount = active.Length;
            // Walks from the top index down. With 3 active contexts and unloadLevel 1, indices 2
            // and 1 go to unloading and index 0 is kept.
            for (var i = alcCount; i-- > 0;)
            {
                var alc = active[i];
                if (i < unloadLevel)
                    allAlcsCopy.Add(alc);
                else
                    unloadingAlcs.Add(alc);
            }
            return new CodeReloadContext(unloadingAlcs, allAlcsCopy);
        }

        /// <summary>
        /// An explicit level is returned unchanged once every context at or above it is checked to
        /// be collectible; otherwise ArgumentException is thrown.
        /// </summary>
        public int DetermineUnloadLevel(int requestUnloadLevel)
        {
            var unloadLevel = requestUnloadLevel;

            ReadOnlySpan<UnityAssemblyLoadContextWrapper> active = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts;

            if (unloadLevel != AutomaticReloadLevel)
            {
                for (int i = active.Length - 1; i >= unloadLevel; --i)
                {
                    var alc = active[i];
                    if (!alc.IsCollectible)
                        throw new ArgumentException(
                            $"Attempt to unload non-collectable ALC {alc.Name}, unload level {i}",
                            nameof(requestUnloadLevel));
                }
            }
            else // -1 -> Auto detect
            {
                // Auto mode returns the lowest index whose context asks to be reloaded. With
                // [Default, Unity, User] and only User flagged, the result is 2; when none is
                // flagged, it stays -1.
                for (int i = 0; i < active.Length; ++i)
                {
                    if (active[i].ShouldBeReloaded())
                    {
                        unloadLevel = i;
                        break;
                    }
                }
            }
            return unloadLevel;
        }
    }
}
