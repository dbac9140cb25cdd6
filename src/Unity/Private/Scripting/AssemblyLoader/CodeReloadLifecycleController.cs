/*
 * Tracks a fixed order of lifecycle scopes around loading script code, and clears caches between
 * code loads. Each Enter method asks the shared LifecycleController singleton which scopes must or
 * must not be present before entering its scope: AssemblyLoaded, then code loaded, then code
 * initialized, with the entities world and entities systems scopes nested inside these.
 * ClearCacheBetweenCodeLoads runs the attributed clearing methods and then calls every cached
 * ClearCache handler with the types from the controller's ordered assemblies. The handlers are
 * discovered lazily on first use from the default context, then from each later non-collectible
 * assembly load, with a static lock guarding the list.
 */
using Unity.Scripting;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Reflection.Metadata;
using System.Runtime.Loader;
using System.Linq;
using System.Runtime.CompilerServices;
using Unity.Private.Scripting.Interop;
using Unity.Scripting.LifecycleManagement;
using System;

namespace Unity.Private.Scripting.AssemblyLoader
{
    class CodeReloadLifecycleController
    {
        readonly LifecycleController _lifecycleController = LifecycleController.Instance;

        /// <summary>
        /// Null until the first ClearCaches call, and that null state is what triggers the one-time
        /// scan and AssemblyLoad subscription. The list belongs to the instance, but the lock
        /// guarding it is static and shared by all instances.
        /// </summary>
        private List<MethodInfo> _metadataUpdateHandlerMethods;
        static readonly object _metadataUpdateHandlerMethodsLock = new();

        readonly CodeLoadedScope _codeLoadedScope = new();
        readonly CodeInitializedScope _codeInitializedScope = new();
        readonly EntitiesWorldScope _entitiesWorldScope = new();
        readonly EntitiesSystemsScope _entitiesSystemsScope = new();

        /// <summary>
        /// Adds the static ClearCache(Type[]) method of each MetadataUpdateHandlerAttribute handler
        /// type on the assembly, and skips handler types without one. The caller must hold the
        /// lock, and the list must already exist.
        /// </summary>
        void CacheClearCacheMethodsForAssembly(Assembly assembly)
        {
            if (!assembly.IsDefined(typeof(MetadataUpdateHandlerAttribute)))
            {
                return;
            }

            foreach (MetadataUpdateHandlerAttribute item in assembly.GetCustomAttributes<MetadataUpdateHandlerAttribute>())
            {
                // The lookup matches public or non-public static methods that take exactly one
                // Type[] parameter.
                MethodInfo method = item.HandlerType.GetMethod("ClearCache", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, new[]
                {
                    typeof(Type[])
                });
                if (method != null)
                {
                    _metadataUpdateHandlerMethods.Add(method);
                }
            }
        }

        /// <summary>
        /// Assemblies with no load context, or with a collectible one, are ignored, so the cache
        /// holds only handlers from non-collectible assemblies, as ClearCaches states.
        /// </summary>
        void CacheClearCacheMethodsOnAssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            AssemblyLoadContext loadContext = AssemblyLoadContext.GetLoadContext(args.LoadedAssembly);
            if (loadContext == null || loadContext.IsCollectible)
                return;

            lock (_metadataUpdateHandlerMethodsLock)
            {
                CacheClearCacheMethodsForAssembly(args.LoadedAssembly);
            }
        }

        [UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
        void ClearCaches()
        {
            MethodInfo[] metadataUpdateHandlerMethods;
            // The list is copied to an array under the lock, so the handlers are invoked without
            // holding it while AssemblyLoad events may still add to the list.
            lock (_metadataUpdateHandlerMethodsLock)
            {
                if (_metadataUpdateHandlerMethods == null)
                {
                    // Methods in _metadataUpdateHandlerMethods are from non-collectible assemblies.
                    // For now, use an approach that caches to the target method, being 'ClearCache'.
                    // If the metadata handler method needs to access assembly specific information,
                    // then it would be more advisable to cache the ref to assembly, and resolve the
                    // method at the time of calling.
                    _metadataUpdateHandlerMethods = new List<MethodInfo>();
    
                    foreach (Assembly assembly in AssemblyLoadContext.Default.Assemblies)
                    {
                        CacheClearCacheMethodsForAssembly(assembly);
                    }
    
                    // Subscribed inside the lock after the scan, so a load event raised on another
                    // thread waits in the handler until this block releases the lock.
                    AppDomain.CurrentDomain.AssemblyLoad += CacheClearCacheMethodsOnAssemblyLoad;
                }
                
                // With no handlers, the method returns before collecting any types, so no assembly
                // is scanned.
                if (_metadataUpdateHandlerMethods.Count == 0)
                {
                    return;
                }
                
                metadataUpdateHandlerMethods = _metadataUpdateHandlerMethods.ToArray();
            }
            
            // Types come from the controller's ordered assembly list, not from the default context
            // scanned above.
            IReadOnlyList<Assembly> assemblies = _lifecycleController.GetAllAssembliesOrdered();

            // Create list of all types in collected assemblies.
            List<Type> combinedTypes = new List<Type>();
            foreach (Assembly loadedAssembly in assemblies)
            {
                // An assembly whose GetTypes throws contributes no types at all, because AddRange
                // never runs and the partial types carried by the exception are not used. For
                // example, with three assemblies where the second fails, only the first and third
                // are passed on.
                try
                {
                    combinedTypes.AddRange(loadedAssembly.GetTypes());
                }
                catch (ReflectionTypeLoadException) {}
            }
            Type[] allLoadedTypes = combinedTypes.ToArray();
    
            foreach (MethodInfo capturedMethodInfo in metadataUpdateHandlerMethods)
            {
                try
                {
                    // Static handlers get a null target and receive the whole type array as their
                    // one argument. A handler that fails with an inner ReflectionTypeLoadException
                    // is skipped and the remaining handlers still run; any other exception
                    // propagates and stops the handlers after it.
                    capturedMethodInfo.Invoke(null, new object[]
                    {
                        allLoadedTypes
                    });
                }
                catch (TargetInvocationException e) when (e.InnerException is ReflectionTypeLoadException)
                    {}
            }
        }

        void ClearReferencesPriorToUnloadingCode()
        {
            // Clear out the metadata update handler caches that were registered on load.
            ClearCaches();
        }

        /// <summary>
        /// Static, so it clears the interop and marshalling caches without any controller instance
        /// or scope check.
        /// </summary>
        internal static void ClearInteropCaches()
        {
            RuntimeInterop.ClearCaches();
            ObjectInterop.ClearVirtualMethodCache();

            Unity.Scripting.Marshalling.ReflectionMarshalling.Clear();
        }

        /// <summary>
        /// Requires AssemblyLoaded, and neither code scope may be present, which prevents entering
        /// code loaded twice or after code initialized.
        /// </summary>
        public void EnterCodeLoadedScope()
        {
            ExpectPresentScope("AssemblyLoaded");
            ExpectPresentScope(_codeLoadedScope.Name, expectation: LifecycleScopePresence.Absent);
            ExpectPresentScope(_codeInitializedScope.Name, expectation: LifecycleScopePresence.Absent);
            _lifecycleController.EnterScope(_codeLoadedScope);
        }

        /// <summary>
        /// Only code loaded is required; code initialized need not be present for the entities
        /// world.
        /// </summary>
        public void EnterEntitiesWorldScope()
        {
            ExpectPresentScope(_codeLoadedScope.Name);
            ExpectPresentScope(_entitiesWorldScope.Name, expectation: LifecycleScopePresence.Absent);
            _lifecycleController.EnterScope(_entitiesWorldScope);
        }

        /// <summary>
        /// The systems scope must already be exited; the world scope's own presence is not checked
        /// here.
        /// </summary>
        public void ExitEntitiesWorldScope()
        {
            ExpectPresentScope(_entitiesSystemsScope.Name, expectation: LifecycleScopePresence.Absent);
            _lifecycleController.ExitScope(_entitiesWorldScope);
        }

        /// <summary>
        /// Code loaded must precede this, so the order is always loaded, then initialized.
        /// </summary>
        public void EnterCodeInitializedScope()
        {
            ExpectPresentScope("AssemblyLoaded");
            ExpectPresentScope(_codeLoadedScope.Name);
            ExpectPresentScope(_codeInitializedScope.Name, expectation: LifecycleScopePresence.Absent);
            _lifecycleController.EnterScope(_codeInitializedScope);
        }

        public void EnterEntitiesSystemsScope()
        {
            ExpectPresentScope(_codeInitializedScope.Name);
            ExpectPresentScope(_entitiesSystemsScope.Name, expectation: LifecycleScopePresence.Absent);
            _lifecycleController.EnterScope(_entitiesSystemsScope);
        }

        public void ExitEntitiesSystemsScope()
        {
            _lifecycleController.ExitScope(_entitiesSystemsScope);
        }

        public void ExitCodeInitializedScope()
        {
            _lifecycleController.ExitScope(_codeInitializedScope);
        }

        internal void ExitCodeLoadedScope()
        {
            _lifecycleController.ExitScope(_codeLoadedScope);
        }

        /// <summary>
        /// Valid only once code loaded has been exited. The attributed methods run first with a
        /// null argument, and the metadata update handler caches are cleared after them.
        /// </summary>
        internal void ClearCacheBetweenCodeLoads()
        {
            ExpectPresentScope(_codeLoadedScope.Name, expectation: LifecycleScopePresence.Absent);
            _lifecycleController.ScopeTransitionHelper.ExecuteMethodsInOrder<ClearCacheBetweenCodeLoadsAttribute>(null);
            ClearReferencesPriorToUnloadingCode();
        }
        
        /// <summary>
        /// Expects presence by default, and every scope check in this class goes through here to
        /// the controller.
        /// </summary>
        public void ExpectPresentScope(string scopeName, LifecycleScopePresence expectation = LifecycleScopePresence.Present)
        {
            _lifecycleController.ExpectPresentScope(scopeName, expectation);
        }
    }
}
