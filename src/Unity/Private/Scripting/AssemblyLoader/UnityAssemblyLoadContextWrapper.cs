/*
 * Wraps a runtime AssemblyLoadContext so that managed assemblies and native libraries resolve
 * through nested contexts: a default root around the process's default context, collectible roots,
 * and children that record every ancestor. Each child enters contextual reflection when created,
 * so the next child sees it as its parent and the static active list acts as a stack that must
 * unwind in reverse order. A load request first looks up the ancestor chain for an assembly with
 * the same simple name, then asks the resolver which level owns the file and loads it there.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Threading.Tasks.Sources;
using Microsoft.Win32.SafeHandles;
using Unity.Private.Scripting.Interop;
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;
using Debug = Unity.Scripting.Debug;

namespace Unity.Private.Scripting.AssemblyLoader
{
    internal sealed class UnityAssemblyLoadContextWrapper : IDisposable
    {
        /// <summary>
        /// Guards the two assembly caches below, which the domain-wide load event can update from
        /// whichever thread loads an assembly.
        /// </summary>
        private readonly object _lock = new();
        private AssemblyLoadContext _assemblyLoadContext;
        /// <summary>
        /// Assemblies in load order, paired with the lookup below; that lookup is keyed by simple
        /// name, so only the first assembly per name is kept in either collection.
        /// </summary>
        private readonly List<Assembly> _loadedAssemblies = new();
        private readonly Dictionary<string, Assembly> _loadedAssembliesNameLookup = new();
        /// <summary>
        /// Set only for contexts with parents; disposing it restores whichever context was current
        /// before this one was entered.
        /// </summary>
        private AssemblyLoadContext.ContextualReflectionScope? _contextualReflection;

        static UnityAssemblyLoadContextWrapper()
        {
            // The default root is created and placed at index 0 of the active list before anything
            // else runs, and the Default setter later overwrites that same slot.
            _default = CreateDefaultRoot();
            ActiveAssemblyLoadContextsList.Add(_default);
            SetupAssemblyLocationResolution();
        }

        private static void SetupAssemblyLocationResolution()
        {
            // ALC imports, unsafe acccessor, static members across all ALCs
            try
            {
                // The unsafe accessor binds to a private static field of AssemblyLoadContext; the
                // null argument only selects the declaring type, and assigning through the
                // returned reference installs ResolveAssemblyLocation as the runtime-wide location
                // override.
                ref Func<Assembly, string, string> resolveAssemblyLocationOverrideStatic = ref GetResolveAssemblyLocationOverrideStaticFromType((System.Runtime.Loader.AssemblyLoadContext)null);
                resolveAssemblyLocationOverrideStatic = ResolveAssemblyLocation;
            }
            catch (MissingFieldException)
            {
                // Only the engine's own runtime has this field; on stock .NET, Assembly.Location
                // stays the runtime's and Extensions.GetAssemblyLocation reads the cache instead.
            }
            return;

            static string
                ResolveAssemblyLocation(System.Reflection.Assembly assembly, string originalLocation)
            {
                // Only assemblies in a wrapper-owned context are remapped; assemblies of the
                // default root, which wraps the runtime's own default context, keep the location
                // the runtime reported.
                if (System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(assembly) is not UnityAssemblyLoadContext
                    { UnityAssemblyLoadContextWrapper: var alc })
                    return originalLocation;

                // Once Cleanup has started, this context's interop cache entries are being
                // cleared, so the original location is returned along with an error.
                if (alc.IsUnloading)
                {
                    Debug.LogError(
                        $"Attempted to get location for assembly {assembly.FullName} while it is unloading. This is not supported and can return invalid results.");
                    return originalLocation;
                }

                // The cache entry holds the path given to ForceLoadIntoAlcFromPath, so an assembly
                // loaded from a byte copy still reports its file on disk; assemblies with no entry
                // keep the original value.
                var cachedAssemblyInfo =
                    AssemblyLoadContextInterop.AssemblyInteropCache.TryGetCacheEntry(assembly);
                return cachedAssemblyInfo == null ? originalLocation : cachedAssemblyInfo.AssemblyPath;
            }
        }

        internal IUserAssemblyValidator UserAssemblyValidator
        {
            get;
            set;
        }

        /// <summary>
        /// Last-chance resolution handlers: TryResolveAssembly calls each in turn and takes the
        /// first non-null result, but only while this context is the current contextual reflection
        /// context.
        /// </summary>
        internal Func<AssemblyName, Assembly> AssemblyResolve;

        /// <summary>
        /// Wraps the runtime's default context instead of creating one, so this root is not
        /// collectible and Cleanup leaves it in place.
        /// </summary>
        public static UnityAssemblyLoadContextWrapper CreateDefaultRoot() => new(
            AssemblyLoadContext.Default,
            assemblyResolver: new DefaultResolver(),
            nativeLibraryResolver: null);

        /// <summary>
        /// Roots sit at the Default level with no parents, so they neither enter contextual
        /// reflection nor join the active list, and the constructor refuses to create one while any
        /// contextual reflection context is active.
        /// </summary>
        public static UnityAssemblyLoadContextWrapper CreateRoot(IAssemblyResolver assemblyResolver,
            INativeLibraryResolver nativeLibraryResolver, string name)
        {
            nativeLibraryResolver ??= new DefaultNativeLibraryResolver();

            return new UnityAssemblyLoadContextWrapper(TargetAlc.Default, assemblyResolver, nativeLibraryResolver,
                parentContexts: Array.Empty<UnityAssemblyLoadContextWrapper>(), name, isCollectible: true);
        }

        public static UnityAssemblyLoadContextWrapper CreateChild(IAssemblyResolver assemblyResolver,
            INativeLibraryResolver nativeLibraryResolver, Func<TargetAlc, string> namingFunc, bool isCollectible)
        {
            // The parent is whichever wrapper-owned context is currently entered, falling back to
            // the default root; because each child enters itself in its constructor, successive
            // calls nest. Example: the first call gives level Default + 1 with parents [Default],
            // the next gives Default + 2 with parents [Default, first child].
            var parentCtx = (AssemblyLoadContext.CurrentContextualReflectionContext as UnityAssemblyLoadContext)
                ?.UnityAssemblyLoadContextWrapper ?? Default;
            var target = parentCtx.TargetAlc + 1;

            var parentContexts = parentCtx.ParentContexts.Append(parentCtx);
            var name = namingFunc(target);
            nativeLibraryResolver ??= new DefaultNativeLibraryResolver();

            return new UnityAssemblyLoadContextWrapper(target, assemblyResolver, nativeLibraryResolver, parentContexts.ToArray(), name, isCollectible);
        }

        /// <summary>
        /// Used only for the default root. The runtime's default context is not subclassed here, so
        /// resolution hooks into its Resolving event, which fires after the default probing fails,
        /// rather than into a Load override.
        /// </summary>
        private UnityAssemblyLoadContextWrapper(AssemblyLoadContext assemblyLoadContext,
            IAssemblyResolver assemblyResolver, INativeLibraryResolver nativeLibraryResolver)
        {
            this.TargetAlc = TargetAlc.Default;
            this._assemblyLoadContext = assemblyLoadContext;
            this._assemblyLoadContext.Resolving += LoadFromAssemblyName;
            this._assemblyLoadContext.ResolvingUnmanagedDll += LoadUnmanagedDll;
            this._assemblyLoadContext.Unloading += OnUnloading;
            
            this.AssemblyResolver = assemblyResolver;
            this.NativeLibraryResolver = nativeLibraryResolver ?? new DefaultNativeLibraryResolver();
            ParentContexts = Array.Empty<UnityAssemblyLoadContextWrapper>();

            

            this._contextualReflection = null;
            // The GCHandle keeps this wrapper reachable while native code holds Handle; Cleanup
            // notifies the native side before freeing it.
            Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
            AppDomain.CurrentDomain.AssemblyLoad += OnAssemblyLoaded;
            // Assemblies loaded before this wrapper existed never raise OnAssemblyLoaded for it,
            // so they are added to the cache here.
            foreach (var assembly in _assemblyLoadContext.Assemblies)
            {
                AddAssemblyToCache(assembly);
            }
        }

        /// <summary>
        /// Creates a fresh context whose Load and LoadUnmanagedDll overrides call back into this
        /// wrapper, so no Resolving handler is attached.
        /// </summary>
        private UnityAssemblyLoadContextWrapper(TargetAlc targetAlc, IAssemblyResolver assemblyResolver,
            INativeLibraryResolver nativeLibraryResolver, UnityAssemblyLoadContextWrapper[] parentContexts, string name, bool isCollectible)
        {
            this.TargetAlc = targetAlc;
            if (this.TargetAlc == TargetAlc.Default && AssemblyLoadContext.CurrentContextualReflectionContext != null)
                // Default ALC assemblies are equal to root application ALC and must always be loaded inside.
                throw new InvalidOperationException("Cannot create Default mock while an ALC is active");
            this._assemblyLoadContext =
                new UnityAssemblyLoadContext(this, name, isCollectible);
            this._assemblyLoadContext.ResolvingUnmanagedDll += LoadUnmanagedDll;
            this._assemblyLoadContext.Unloading += OnUnloading;
            this.ParentContexts = parentContexts;
            // Only children enter contextual reflection and push themselves onto the active list;
            // PopCurrentAssemblyLoadContext undoes both.
            if (this.ParentContexts.Length > 0)
            {
                this._contextualReflection = this._assemblyLoadContext.EnterContextualReflection();
                ActiveAssemblyLoadContextsList.Add(this);
            }

            this.AssemblyResolver = assemblyResolver;
            this.NativeLibraryResolver = nativeLibraryResolver ?? new DefaultNativeLibraryResolver();
            Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
            AppDomain.CurrentDomain.AssemblyLoad += OnAssemblyLoaded;
        }

        public void Dispose()
        {
            Unload();
        }

        /// <summary>
        /// Collectible contexts are only asked to unload here; the runtime then raises Unloading
        /// and OnUnloading performs Cleanup. Non-collectible ones are cleaned up at once.
        /// IsUnloading makes repeated calls do nothing.
        /// </summary>
        public void Unload()
        {
            if (IsUnloading)
                return;

            if (IsCollectible)
            {
                UnderlyingAssemblyLoadContext.Unload();
                return;
            }

            Cleanup();
        }

        /// <summary>
        /// Matches by simple name only, so a different version already loaded anywhere up the chain
        /// is still returned. The lock is released before recursing, and only the direct parent is
        /// asked because it asks its own parent in turn.
        /// </summary>
        public bool TryGetLoadedAssembly(AssemblyName assemblyName, out Assembly assembly)
        {
            lock (_lock)
            {
                if (this._loadedAssembliesNameLookup.TryGetValue(assemblyName.Name!, out assembly))
                    return true;
            }

            if (this.ParentContexts.Length != 0)
                // Recur into parent, only the last current parent alc is active and has a parentcontext list
                return this.ParentContexts[^1].TryGetLoadedAssembly(assemblyName, out assembly);

            assembly = null;
            return false;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This is an accepted risk that will be accounted for by the caller")]
        internal Assembly ForceLoadIntoAlcFromPath(string assemblyPath)
        {
            Assembly loadedAssembly;
            // Default-level assemblies are loaded by path straight into the wrapped context; the
            // byte copy, 32-bit patch, validator and symbol loading below apply only to other
            // levels.
            if (this.TargetAlc == TargetAlc.Default)
            {
                loadedAssembly = this.UnderlyingAssemblyLoadContext.LoadFromAssemblyPath(assemblyPath);
                if (CodeReloadDiagnostic.IsLoggingEnabled())
                {
                    var assemblyName = loadedAssembly.GetName();
                    Debug.Log($"Loaded assembly {assemblyName.Name} ({assemblyName.Version}) using Filepath from {assemblyPath} ALC {Name}");
                }
            }
            else
            {
                if (this.IsUnloading)
                {
                    throw new InvalidOperationException("Attempted to load assembly " + assemblyPath + " into ALC that is unloading");
                }

                // Symbols are looked for beside the assembly, with the same base name and a .pdb
                // extension; a missing file means loading without symbols.
                var symbolsPath = Path.ChangeExtension(assemblyPath, "pdb");
                byte[] contents, pdbContents = null;
                int length, pdbLength = 0;

                // The rented buffer can be longer than the file, so every stream and span below is
                // bounded by the returned length.
                contents = RentFileContents(assemblyPath, out length);
                try
                {
                    // If we can peek for an ILOnly image that requires 32-bit then clear the corresponding flag.
                    // Otherwise this would fail when running on 64-bit.
                    int imageOffset;
                    using (var imageStream = new MemoryStream(contents, 0, length, writable: false, publiclyVisible: true))
                    {
                        if (AssemblyImageArchitecture.IsILOnlyRequiring32Bit(imageStream, out imageOffset))
                        {
                            // The flag is patched in the in-memory copy only; the file on disk is
                            // untouched.
                            AssemblyImageArchitecture.ClearRequires32Bit(contents.AsSpan(0, length), imageOffset);
                            if (CodeReloadDiagnostic.IsLoggingEnabled())
                            {
                                Debug.Log($"Cleared the 32-bit requirement of IL-only assembly {assemblyPath}");
                            }
                        }

                        if (File.Exists(symbolsPath))
                        {
                            try
                            {
                                // The file can disappear between the existence check and the read;
                                // those two exceptions are swallowed so the assembly still loads,
                                // just without symbols.
                                pdbContents = RentFileContents(symbolsPath, out pdbLength);
                            }
                            catch (Exception exception) when (exception is FileNotFoundException or DirectoryNotFoundException)
                            {
                                // Ignore...
                            }
                        }

                        using (var pdbStream = pdbContents != null ? new MemoryStream(pdbContents, 0, pdbLength, writable: false, publiclyVisible: true) : null)
                        {
                            // The validator sees the patched image stream before the context reads
                            // it; an exception from it stops the load, and the finally block still
                            // returns the buffers.
                            this.UserAssemblyValidator?.ValidateLoadedAssembly(assemblyPath, imageStream);
                            loadedAssembly = this.UnderlyingAssemblyLoadContext.LoadFromStream(imageStream, pdbStream);
                            if (CodeReloadDiagnostic.IsLoggingEnabled())
                            {
                                var assemblyName = loadedAssembly.GetName();
                                var hasPdb = pdbStream != null ? " with PDB" : "";
                                Debug.Log($"Loaded assembly {assemblyName.Name} ({assemblyName.Version}) using Stream from {assemblyPath}{hasPdb} into ALC {Name}");
                            }
                        }
                    }
                }
                finally
                {
                    // Buffers go back to the pool only after LoadFromStream has returned, whether
                    // or not it succeeded.
                    ArrayPool<byte>.Shared.Return(contents);
                    if (pdbContents is not null)
                    {
                        ArrayPool<byte>.Shared.Return(pdbContents);
                    }
                }
            }
            // Always cache both Managed and default ALC
            AssemblyLoadContextInterop.AssemblyInteropCache.CacheAssemblyAndGetAssemblyHandle(loadedAssembly, assemblyPath);

            return loadedAssembly;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This is an accepted risk that will be accounted for by the caller")]
        private Assembly ForceLoadIntoAlcFromStream(string assemblyName, Stream assemblyStream, Stream symbolsStream)
        {
            // Unlike the path variant, this has no Default branch and does not record the assembly
            // in the interop cache, so its location is not remapped and the reload check skips it.
            if (this.IsUnloading)
            {
                throw new InvalidOperationException("Attempted to load assembly " + assemblyName + " into ALC that is unloading");
            }

            var loadedAssembly = UnderlyingAssemblyLoadContext.LoadFromStream(assemblyStream, symbolsStream);
            if (CodeReloadDiagnostic.IsLoggingEnabled())
            {
                var assemblyNameRetrieved = loadedAssembly.GetName();
                Debug.Log($"Loaded assembly {assemblyNameRetrieved.Name} ({assemblyNameRetrieved.Version}) using Stream into ALC {Name}");
            }

            return loadedAssembly;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This is an accepted risk that will be accounted for by the caller")]
        public Assembly LoadFromStream(Stream assemblyStream, Stream symbolsStream)
        {
            // If loaded via stream, we would need to get the assembly name
            var assemblyName = AssemblyMetaData.GetAssemblyNameFromStream(assemblyStream);

            // The name comes from the stream's metadata so TryResolveAssembly can find an existing
            // assembly or a target level before anything is loaded.
            return LoadFromStream(UnderlyingAssemblyLoadContext, assemblyStream, symbolsStream, assemblyName);
        }


        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This is an accepted risk that will be accounted for by the caller")]
        public Assembly LoadFromPath(string assemblyPath)
        {
            // Reads only the name from the file's metadata, without loading the assembly.
            var assemblyName = AssemblyName.GetAssemblyName(assemblyPath);

            var loadedAssembly = this.GetOrLoadFromAssemblyPath(assemblyPath, assemblyName);
            // The resolver learns the path and level of the assembly, keyed by the name of the
            // assembly actually loaded rather than the one read from the file.
            this.AssemblyResolver.RegisterExternallyLoadedAssembly(this.TargetAlc, loadedAssembly.GetName(), assemblyPath);
            return loadedAssembly;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "This is an accepted risk that will be accounted for by the caller")]
        internal Assembly LoadFromAssemblyName(AssemblyName assemblyName)
        {
            return LoadFromAssemblyName(UnderlyingAssemblyLoadContext, assemblyName);
        }

        /// <summary>
        /// Raised for collectible contexts once Unload has been requested; the identity check
        /// rejects a call for any context other than the one this wrapper holds.
        /// </summary>
        private void OnUnloading(AssemblyLoadContext assemblyLoadContext)
        {
            if (!ReferenceEquals(assemblyLoadContext, _assemblyLoadContext))
                throw new ArgumentException(
                    $"Internal AssemblyLoadContext {nameof(_assemblyLoadContext)} ({Name}) and given {nameof(assemblyLoadContext)} ({assemblyLoadContext.Name}) does not match",
                    nameof(assemblyLoadContext));
            if (this.IsUnloading)
                return;
            Cleanup();
        }

        private void Cleanup()
        {
            // The default root wraps the runtime's non-collectible default context, so it is never
            // torn down.
            if (ReferenceEquals(this, Default) && !IsCollectible)
                return;
            // Recorded before the context reference is cleared below, because Name falls back to
            // "<unnamed>" once it is null; the weak reference lets UnloadingAssemblyLoadContexts
            // drop the entry after the runtime collects the context.
            UnloadingAlc.Add((Name, new WeakReference<AssemblyLoadContext>(UnderlyingAssemblyLoadContext)));
            this.IsUnloading = true;
            this._assemblyLoadContext.ResolvingUnmanagedDll -= LoadUnmanagedDll;
            this._assemblyLoadContext.Resolving -= LoadFromAssemblyName;
            this._assemblyLoadContext.Unloading -= OnUnloading;
            this._assemblyLoadContext = null;
            AppDomain.CurrentDomain.AssemblyLoad -= OnAssemblyLoaded;
            // The native side is notified while the handle is still valid; only then is it freed
            // and zeroed.
            NativeSupport.AssemblyLoadContexts.NotifyCleanup(Handle);
            GCHandle.FromIntPtr(Handle).Free();
            this.Handle = IntPtr.Zero;
            ClearAssemblyCache();
            // By now the context reference is null, so the current-context check inside
            // PopCurrentAssemblyLoadContext is skipped and the contextual scope is disposed
            // unconditionally.
            PopCurrentAssemblyLoadContext();
        }

        internal void OnAssemblyLoaded(object sender, AssemblyLoadEventArgs args)
        {
            // AssemblyLoad is raised for every assembly in the process, so each wrapper keeps only
            // those loaded into its own context.
            if (AssemblyLoadContext.GetLoadContext(args.LoadedAssembly) != _assemblyLoadContext)
            {
                return;
            }
            AddAssemblyToCache(args.LoadedAssembly);
        }

        private void AddAssemblyToCache(Assembly assembly)
        {
            lock (_lock)
            {
                // TryAdd keeps the first assembly seen for a simple name; later ones with that
                // name are added to neither collection.
                if (this._loadedAssembliesNameLookup.TryAdd(assembly.GetName().Name!, assembly))
                    this._loadedAssemblies.Add(assembly);
            }
        }

        private void ClearAssemblyCache()
        {
            lock (_lock)
            {
                // Entries are also dropped from the interop cache, so location lookups and reload
                // checks stop seeing these assemblies.
                AssemblyLoadContextInterop.AssemblyInteropCache.RemoveAssemblies(this._loadedAssemblies);
                this._loadedAssemblies.Clear();
                this._loadedAssembliesNameLookup.Clear();
            }
        }
        
        /// <summary>
        /// TryResolveAssembly sets exactly one of Assembly and AssemblyPath: the assembly when one
        /// already exists, the path when the resolver names a level that still has to load it.
        /// </summary>
        record struct ResolvedAssembly(Assembly Assembly, string AssemblyPath, UnityAssemblyLoadContextWrapper TargetAlcWrapper);
        
        /// <summary>
        /// Resolution order: an assembly already loaded under the simple name in this context or an
        /// ancestor, then the resolver's path if its level is this context or an ancestor, then the
        /// AssemblyResolve handlers. Returns null when all three fail.
        /// </summary>
        private ResolvedAssembly? TryResolveAssembly(AssemblyLoadContext originalAssemblyLoadContext, AssemblyName assemblyName)
        {
            if (CodeReloadDiagnostic.IsLoggingEnabled() && ReferenceEquals(this.UnderlyingAssemblyLoadContext, originalAssemblyLoadContext))
            {
                Debug.Log($"Load assembly request for {assemblyName.Name} - starting at ALC `{Name}`");
            }
            Assembly existingAssembly;
            if (this.TryGetLoadedAssembly(assemblyName, out existingAssembly))
            {
                // If this runs in the root Alc it may cause problems since it cannot unload those...
                // However we cannot load into the root alc due to limitations so there will always be collisions.
                // We can still attempt to find the different version and attempt to give a warning in logs...
                if (CodeReloadDiagnostic.IsLoggingEnabled() 
                    && ReferenceEquals(this._assemblyLoadContext, originalAssemblyLoadContext)
                    && assemblyName.Version != existingAssembly.GetName().Version
                )
                {
                    Debug.Log("Warning: Parent ALC was able to load or have already loaded a different assembly version (" + existingAssembly.FullName + ") already loaded than the requested assembly " + assemblyName.FullName);
                }

                return new ResolvedAssembly(Assembly: existingAssembly, AssemblyPath: null, TargetAlcWrapper: this);
            }

            // Only the simple name is passed, so the resolver cannot distinguish versions.
            var assemblyResolution = this.AssemblyResolver.Resolve(assemblyName.Name);


            if (assemblyResolution != null)
            {
                // GetTargetContext returns null for a level deeper than this context, so such a
                // result is ignored and the handlers below are tried.
                var targetCtx = GetTargetContext(assemblyResolution.TargetAlc);
                if (targetCtx != null)
                {
                    return new ResolvedAssembly(Assembly: null, AssemblyPath: assemblyResolution.Path, TargetAlcWrapper: targetCtx);
                }
            }

            if (AssemblyResolve is { } asm
                && AssemblyLoadContext.CurrentContextualReflectionContext == UnderlyingAssemblyLoadContext)
            {
                foreach (Func<AssemblyName, Assembly> func in asm.GetInvocationList())
                {
                    var anotherAssembly = func(assemblyName);
                    if (anotherAssembly != null)
                    {
                        return new ResolvedAssembly(Assembly: anotherAssembly, AssemblyPath: null, TargetAlcWrapper: this);
                    }
                }
            }

            return null;
        }

        private Assembly LoadFromStream(AssemblyLoadContext originalAssemblyLoadContext, Stream assemblyStream,
            Stream symbolsStream, AssemblyName assemblyName)
        {
            // The lookup starts in this context; when nothing is found, the stream is loaded into
            // this context.
            var resolution = TryResolveAssembly(this.UnderlyingAssemblyLoadContext,
                assemblyName);

            if (resolution.HasValue)
            {
                // here we found something...
                if (resolution.Value.Assembly is { } resolvedAssembly)
                    return resolvedAssembly;
            }

            // if we do not have the wrapper, we assume that Current is the intended
            if (resolution.HasValue)
            {
                // A resolver hit still loads the caller's stream, only into the level the resolver
                // chose; the resolved path itself is not read.
                return resolution.Value.TargetAlcWrapper.ForceLoadIntoAlcFromStream(assemblyName.Name, assemblyStream, symbolsStream);
            }
            else
            {
                return ForceLoadIntoAlcFromStream(assemblyName.Name, assemblyStream, symbolsStream);
            }
        }

        private Assembly LoadFromPath(AssemblyLoadContext originalAssemblyLoadContext, string assemblyPath,
            AssemblyName assemblyName)
        {
            var resolution = TryResolveAssembly(this.UnderlyingAssemblyLoadContext, assemblyName);

            if (resolution.HasValue)
            {
                if (resolution.Value.Assembly is { } resolvedAssembly)
                    return resolvedAssembly;
            }

            if (resolution.HasValue)
            {
                if (CodeReloadDiagnostic.IsLoggingEnabled())
                {
                    // Only logged: the caller's path, not the resolved one, is what gets loaded.
                    if (resolution.Value.AssemblyPath != assemblyPath)
                    {
                        Debug.Log($"Tried to load assembly from a different path ({assemblyPath}) than resolved assembly path ({resolution.Value.AssemblyPath})");
                    }
                }
                return resolution.Value.TargetAlcWrapper.ForceLoadIntoAlcFromPath(assemblyPath);
            }
            else
            {
                return ForceLoadIntoAlcFromPath(assemblyPath);
            }
        }

        /// <summary>
        /// Serves both the default root's Resolving event and the Load override of wrapper-owned
        /// contexts. Returning null hands the request back to the runtime, which for a Load
        /// override means falling back to the default context.
        /// </summary>
        private Assembly LoadFromAssemblyName(AssemblyLoadContext originalAssemblyLoadContext, AssemblyName assemblyName)
        {
            // Once cleanup has begun, no new assemblies are supplied.
            if (IsUnloading)
                return null;
            
            var result = TryResolveAssembly(this.UnderlyingAssemblyLoadContext, assemblyName);

            if (!result.HasValue)
                return null;

            if (result.Value.Assembly is { } existingAssembly)
                return existingAssembly;
            
            // Assembly was not already loaded - trigger a load in the relevant ALC!
            if (result.Value.AssemblyPath is { } path)
            {
                // Loads into the context of the level the resolver chose, which may be an ancestor
                // rather than the context that raised the request.
                return result.Value.TargetAlcWrapper.ForceLoadIntoAlcFromPath(path);
            }
            // In principle this can be triggered in code reload - but since we do not need to provide the assembly, we can fall through
            return null;
        }

        /// <summary>
        /// Handler for ResolvingUnmanagedDll, which the runtime raises only after its own probing
        /// failed; IntPtr.Zero leaves the library unresolved.
        /// </summary>
        private IntPtr LoadUnmanagedDll(Assembly assembly, string unmanagedDllName)
        {
            if (this.IsUnloading)
                return IntPtr.Zero;
            // This special name maps to the main program's own handle rather than to a file.
            if (unmanagedDllName == "__Internal")
                return NativeLibrary.GetMainProgramHandle();
            // The default resolver returns null, so without a custom resolver this handler finds
            // nothing.
            var location = this.NativeLibraryResolver.Resolve(assembly, unmanagedDllName);

            if (location != null)
            {
                return NativeLibrary.Load(location);
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Reached from the LoadUnmanagedDll override before the runtime's own probing; IntPtr.Zero
        /// lets the runtime continue its default search. The resolver is not told which assembly
        /// asked.
        /// </summary>
        internal IntPtr LoadUnmanagedPlugin(string unmanagedDllName)
        {
            if (this.IsUnloading)
                return IntPtr.Zero;
            if (unmanagedDllName == "__Internal")
                return NativeLibrary.GetMainProgramHandle();
            
            
            var location = this.NativeLibraryResolver.ResolvePlugin(unmanagedDllName);

            return location == null ? IntPtr.Zero : NativeLibrary.Load(location);
        }

        // Determine whether this ALC should be reloaded during code reload.
        // User ALCs always reload (preserving existing behavior).
        // Root ALCs only reload when assemblies have actually changed (incremental code reload).
        internal bool ShouldBeReloaded()
        {
            // Example: the non-collectible default root returns false at once; a collectible root
            // at a level other than User is reloaded only if one of its assemblies changed on
            // disk.
            if (!this.IsCollectible)
                return false;
            if (this.TargetAlc == TargetAlc.User)
                return true;
            return CheckLoadedAssembliesChanged();
        }

        /// <summary>
        /// Compares each cached assembly's module version id with the one read from the file at its
        /// cached path; assemblies without a cache entry, such as those loaded from a caller's
        /// stream, are skipped. An empty id read from disk counts as a change.
        /// </summary>
        private bool CheckLoadedAssembliesChanged()
        {
            foreach (var assembly in _loadedAssemblies)
            {
                var cachedInfo = AssemblyLoadContextInterop.AssemblyInteropCache
                    .TryGetCacheEntry(assembly);
                if (cachedInfo == null)
                    continue;
                var cachedMvid = cachedInfo.Module.ModuleVersionId;
                AssemblyMetaData.GetAssemblyNameAndMvid(cachedInfo.AssemblyPath,
                    out _, out var diskMvid);
                if (diskMvid == Guid.Empty || cachedMvid != diskMvid)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Checks this context only, by simple name, unlike TryGetLoadedAssembly which also asks
        /// ancestors.
        /// </summary>
        public bool ContainsAssembly(string assemblyName)
        {
            lock (_lock)
            {
                return this._loadedAssembliesNameLookup.ContainsKey(assemblyName);
            }
        }
        
        /// <summary>
        /// Does nothing unless this wrapper entered contextual reflection. The active list is
        /// popped from its end, which matches this wrapper only when contexts unload in reverse
        /// order of creation; the check below requires the current context to still be this one.
        /// </summary>
        internal void PopCurrentAssemblyLoadContext()
        {
            if (this._contextualReflection is { } cr)
            {
                if (this.UnderlyingAssemblyLoadContext != null 
                    && !ReferenceEquals(AssemblyLoadContext.CurrentContextualReflectionContext,
                        this.UnderlyingAssemblyLoadContext))
                {
                    throw new InvalidOperationException(
                        "Invalid AssemblyLoadContext.CurrentContextualReflectionContext has been modified to an unexpected order. Unable to unload ALC correctly as a consequence.");
                }

                cr.Dispose();
                this._contextualReflection = null;
                ActiveAssemblyLoadContextsList.RemoveAt(ActiveAssemblyLoadContextsList.Count - 1);
            }
        }
        
        /// <summary>
        /// The runtime calls Load first for each reference not yet in this context; the override
        /// routes it through the wrapper so ancestors and the resolver are consulted before the
        /// default fallback.
        /// </summary>
        internal sealed class UnityAssemblyLoadContext : AssemblyLoadContext
        {
            public UnityAssemblyLoadContext(UnityAssemblyLoadContextWrapper unityAssemblyLoadContextWrapper,
                String name,
                bool isCollectible) : base(name, isCollectible)
            {
                this.UnityAssemblyLoadContextWrapper = unityAssemblyLoadContextWrapper;
            }

            public UnityAssemblyLoadContextWrapper UnityAssemblyLoadContextWrapper { get; }

            protected override Assembly Load(AssemblyName assemblyName)
            {
                return UnityAssemblyLoadContextWrapper.LoadFromAssemblyName(this, assemblyName);
            }

            protected override IntPtr LoadUnmanagedDll(string unmanagedDllName)
            {
                return UnityAssemblyLoadContextWrapper.LoadUnmanagedPlugin(unmanagedDllName);
            }
        }


        // Only acts as safeguard for unregistered ALCs - should they trigger the internal AssemblyLoad event they are still excluded
        internal static readonly List<(string /* Name */, WeakReference<AssemblyLoadContext>)>
            UnloadingAlc = new();

        /// <summary>
        /// Ordered like a stack of entered contexts: index 0 is the default root, later entries are
        /// children in creation order, and each child removes the last entry when it pops.
        /// </summary>
        private static readonly List<UnityAssemblyLoadContextWrapper> ActiveAssemblyLoadContextsList = new();

        /// <summary>
        /// Has no body; the runtime binds it to the named static field, and the parameter type only
        /// identifies AssemblyLoadContext as the owner. A missing field surfaces as
        /// MissingFieldException, which SetupAssemblyLocationResolution catches.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.StaticField, Name = "s_ResolveAssemblyLocationOverride")]
        internal static extern ref Func<Assembly, string, string> GetResolveAssemblyLocationOverrideStaticFromType(System.Runtime.Loader.AssemblyLoadContext assemblyLoadContext);
        
        /// <summary>
        /// An iterator, so dead entries are removed only once the caller enumerates to the end.
        /// Example: with entries 1 and 3 collected, index 3 is removed before index 1, so index 1
        /// still names the right entry.
        /// </summary>
        internal static IEnumerable<(string name, AssemblyLoadContext)> UnloadingAssemblyLoadContexts
        {
            get
            {
                var unloaded = new List<int>(UnloadingAlc.Count);
                for (var i = 0; i < UnloadingAlc.Count; i++)
                {
                    var (name, wr) = UnloadingAlc[i];
                    if (wr.TryGetTarget(out var alc))
                        yield return (name, alc);
                    else
                        unloaded.Add(i);
                }

                // Backwards to avoid index invalidation
                for (var i = unloaded.Count - 1; i >= 0; i--)
                {
                    UnloadingAlc.RemoveAt(unloaded[i]);
                }
            }
        }

        private static UnityAssemblyLoadContextWrapper _default;

        /// <summary>
        /// Reads the whole file into a pooled buffer and reports how many bytes were read; the
        /// caller owns the buffer and must return it to the shared pool.
        /// </summary>
        private static byte[] RentFileContents(string path, out int length)
        {
            using SafeFileHandle fileHandle = File.OpenHandle(path, access: FileAccess.Read);
            long fileLength = RandomAccess.GetLength(fileHandle);
            // Checked first so the cast to int below cannot overflow.
            if (fileLength > Array.MaxLength)
            {
                throw new BadImageFormatException($"File {path} is too large to load", path);
            }

            byte[] bytes = ArrayPool<byte>.Shared.Rent((int)fileLength);
            length = 0;
            try
            {
                while (length < fileLength)
                {
                    // Reads at the current offset until the reported file length is reached; a
                    // zero count means the file ended early, and length then covers only what was
                    // read.
                    int count = RandomAccess.Read(fileHandle, bytes.AsSpan(length, (int)fileLength - length), length);
                    if (count == 0)
                    {
                        break;
                    }

                    length += count;
                }
            }
            catch
            {
                // On failure the buffer goes back to the pool before rethrowing, since the caller
                // never receives it.
                ArrayPool<byte>.Shared.Return(bytes);
                throw;
            }

            return bytes;
        }

        public static UnityAssemblyLoadContextWrapper Default
        {
            get => _default;
            // The setter also replaces slot 0 of the active list so both views agree on the root.
            internal set
            {
                _default = value;
                ActiveAssemblyLoadContextsList[0] = value;
            }
        }

        /// <summary>
        /// A span over the list's current backing array; it should not be held across creating or
        /// unloading contexts, because the list can reallocate or shrink.
        /// </summary>
        public static ReadOnlySpan<UnityAssemblyLoadContextWrapper> ActiveAssemblyLoadContexts =>
            CollectionsMarshal.AsSpan(ActiveAssemblyLoadContextsList);

        public bool IsUnloading { get; private set; }

        /// <summary>
        /// A level above this one is found by using its numeric value as an index into
        /// ParentContexts, which CreateChild fills one ancestor per level from the root down. Any
        /// level deeper than this context returns null.
        /// </summary>
        public UnityAssemblyLoadContextWrapper GetTargetContext(TargetAlc target)
        {
            if (target == this.TargetAlc)
                return this;

            if (target >= this.TargetAlc)
                return null;

            return this.ParentContexts[(int) target];
        }

        /// <summary>
        /// Null for roots and for the default root, which have no ancestors.
        /// </summary>
        public UnityAssemblyLoadContextWrapper ParentContext
        {
            get
            {
                if (ParentContexts.Length == 0)
                    return null;

                return ParentContexts[^1];
            }
        }


        public TargetAlc TargetAlc { get; }
        public UnityAssemblyLoadContextWrapper[] ParentContexts { get; }
        public IntPtr Handle { get; private set; }

        public AssemblyLoadContext UnderlyingAssemblyLoadContext => _assemblyLoadContext;

        /// <summary>
        /// Only creating the span is locked; callers read it afterwards without holding the lock.
        /// </summary>
        public ReadOnlySpan<Assembly> Assemblies
        {
            get
            {
                lock (_lock)
                {
                    return CollectionsMarshal.AsSpan(_loadedAssemblies);
                }
            }
        }

        /// <summary>
        /// Both fall back once Cleanup clears the context reference, so an unloaded wrapper reports
        /// "&lt;unnamed&gt;" and not collectible.
        /// </summary>
        public string Name => this._assemblyLoadContext?.Name ?? "<unnamed>";
        public bool IsCollectible => this._assemblyLoadContext?.IsCollectible ?? false;

        public IAssemblyResolver AssemblyResolver
        {
            get;
            set;
        }

        public INativeLibraryResolver NativeLibraryResolver
        {
            get;
            set;
        }

        /// <summary>
        /// Returns null for every request, so only the runtime's default probing and the
        /// main-program special case remain.
        /// </summary>
        private sealed class DefaultNativeLibraryResolver : INativeLibraryResolver
        {
            public string Resolve(Assembly assembly, string unmanagedDllName) => null;

            public string ResolvePlugin(string unmanagedDllName) => null;
        }
    }
}
