/*
 * Implements ICurrentAssemblyLoadContext by mapping the current contextual reflection context to a
 * UnityAssemblyLoadContextWrapper and routing queries and loads through it.
 * TryGetCurrentUnityAssemblyLoadContextWrapper is the shared step: a null context maps to the
 * default wrapper, a Unity inner context maps to its owning wrapper, and any other context fails.
 * When the mapping fails, the load methods log an error and fall back to the raw context.
 * GetLoadedAssemblies walks from the current context up through parent contexts, and IsUnloading
 * judges an assembly's context relative to the current one.
 */
using Unity.Scripting.AssemblyManagement;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader
{
    class CurrentAssemblyLoadContext : ICurrentAssemblyLoadContext
    {
        /// <summary>
        /// Installs the instance only if none is set, so repeated calls keep the first one.
        /// </summary>
        internal static void Initialize()
        {
            if (ICurrentAssemblyLoadContext.Instance == null)
            {
                ICurrentAssemblyLoadContext.Instance = new CurrentAssemblyLoadContext();
            }
        }

        public IReadOnlyList<Assembly> GetLoadedAssemblies()
        {
            var assemblies = new List<Assembly>();
            // With no contextual reflection context, the walk starts from the default wrapper's
            // underlying context.
            object context = (AssemblyLoadContext.CurrentContextualReflectionContext ?? UnityAssemblyLoadContextWrapper.Default.UnderlyingAssemblyLoadContext);
            // Example: if the current context is the inner context of wrapper B, the first pass
            // swaps it for B, adds B's assemblies and moves to B.ParentContext. The walk repeats
            // until it reaches the default underlying context or an unknown AssemblyLoadContext,
            // each of which ends it. The result lists the current context's assemblies first and
            // its ancestors' after them.
            while (context != null)
            {
                // An inner context is replaced by its wrapper first, so the wrapper branch below
                // handles both forms the same way.
                if (context is UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext asUnityAssemblyLoadContext)
                {
                    context = asUnityAssemblyLoadContext.UnityAssemblyLoadContextWrapper;
                }
                if (context is UnityAssemblyLoadContextWrapper asUnityAssemblyLoadContextWrapper)
                {
                    assemblies.AddRange(asUnityAssemblyLoadContextWrapper.Assemblies);
                    context = asUnityAssemblyLoadContextWrapper.ParentContext;
                }
                else if (context == UnityAssemblyLoadContextWrapper.Default.UnderlyingAssemblyLoadContext)
                {
                    // Reaching the default context adds the Default wrapper's assemblies and ends
                    // the walk.
                    assemblies.AddRange(UnityAssemblyLoadContextWrapper.Default.Assemblies);
                    context = null;
                }
                else
                {
                    // An unrecognised context is logged, but its assemblies are still included
                    // before the walk stops.
                    var asInternalAssemblyLoadContext = context as AssemblyLoadContext;
                    if (asInternalAssemblyLoadContext !=null)
                    {
                        Debug.LogError($"Getting assemblies from an unknown {nameof(AssemblyLoadContext)} ({asInternalAssemblyLoadContext.Name})");
                        assemblies.AddRange(asInternalAssemblyLoadContext.Assemblies);
                        context = null;
                    }
                }
            }
            return assemblies;
        }

        [UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
        public Assembly LoadFromPath(string assemblyPath)
        {
            // On failure the context cannot be null, because null maps to the default wrapper, so
            // the message can read its Name. The load then goes into that non-Unity context
            // anyway.
            if (TryGetCurrentUnityAssemblyLoadContextWrapper(out var unityAssemblyLoadContextWrapper))
                return unityAssemblyLoadContextWrapper.LoadFromPath(assemblyPath);

            Debug.LogError($"{nameof(AssemblyLoadContext.CurrentContextualReflectionContext)} does not contain an {nameof(UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext)} or {nameof(UnityAssemblyLoadContextWrapper.Default)}." +
                $" The {nameof(AssemblyLoadContext.CurrentContextualReflectionContext)} points to {AssemblyLoadContext.CurrentContextualReflectionContext.Name} of type {AssemblyLoadContext.CurrentContextualReflectionContext.GetType()}" +
                " which can cause instabilities to the entire Unity assembly loading system");
            return AssemblyLoadContext.CurrentContextualReflectionContext.LoadFromAssemblyPath(assemblyPath);
        }

        [UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "<Pending>")]
        public Assembly LoadFromStream(Stream assemblyStream, Stream symbolsStream)
        {
            // Same routing and fallback as LoadFromPath, with the symbols stream passed through
            // unchanged.
            if (TryGetCurrentUnityAssemblyLoadContextWrapper(out var unityAssemblyLoadContextWrapper))
                return unityAssemblyLoadContextWrapper.LoadFromStream(assemblyStream, symbolsStream);

            Debug.LogError($"{nameof(AssemblyLoadContext.CurrentContextualReflectionContext)} does not contain an {nameof(UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext)} or {nameof(UnityAssemblyLoadContextWrapper.Default)}." +
                $" The {nameof(AssemblyLoadContext.CurrentContextualReflectionContext)} points to {AssemblyLoadContext.CurrentContextualReflectionContext.Name} of type {AssemblyLoadContext.CurrentContextualReflectionContext.GetType()}" +
                " which can cause instabilities to the entire Unity assembly loading system");
            return AssemblyLoadContext.CurrentContextualReflectionContext.LoadFromStream(assemblyStream, symbolsStream);
        }

        /// <summary>
        /// When the current context is not a Unity one, add and remove do nothing, so the handler
        /// is silently not registered. Each accessor resolves the context at call time, so removing
        /// under a different context than the add targets a different wrapper.
        /// </summary>
        event Func<AssemblyName, Assembly> ICurrentAssemblyLoadContext.AssemblyResolve
        {
            add
            {
                if (TryGetCurrentUnityAssemblyLoadContextWrapper(out var unityAssemblyLoadContextWrapper))
                {
                    unityAssemblyLoadContextWrapper.AssemblyResolve += value;
                }
            }
            remove
            {
                if (TryGetCurrentUnityAssemblyLoadContextWrapper(out var unityAssemblyLoadContextWrapper))
                {
                    unityAssemblyLoadContextWrapper.AssemblyResolve -= value;
                }
            }
        }
        
        internal static bool TryGetCurrentUnityAssemblyLoadContextWrapper(out UnityAssemblyLoadContextWrapper unityAssemblyLoadContextWrapper)
        {
            var currentContext = AssemblyLoadContext.CurrentContextualReflectionContext;
            switch (currentContext)
            {
                case null:
                    unityAssemblyLoadContextWrapper = UnityAssemblyLoadContextWrapper.Default;
                    return true;
                case UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext internalContext:
                    unityAssemblyLoadContextWrapper = internalContext.UnityAssemblyLoadContextWrapper;
                    return true;
                default:
                    unityAssemblyLoadContextWrapper = null;
                    return false;
            }
        }

        /// <summary>
        /// Returns false for assemblies outside a Unity inner context, and true when the owning
        /// wrapper is flagged as unloading. Otherwise, when the current context is a Unity one, the
        /// assembly counts as unloading if its wrapper is neither the current wrapper nor among
        /// that wrapper's ParentContexts, as with an assembly from a sibling wrapper. A null or
        /// non-Unity current context gives false.
        /// </summary>
        public bool IsUnloading(Assembly assembly)
        {
            if (!(AssemblyLoadContext.GetLoadContext(assembly) is UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext loadContext))
                return false;
            var assemblyContext = loadContext.UnityAssemblyLoadContextWrapper;
            if (assemblyContext.IsUnloading)
                return true;
            if (!(AssemblyLoadContext.CurrentContextualReflectionContext is UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext currentContext))
                return false;
            var currentUnityContextualReflectionContext = currentContext.UnityAssemblyLoadContextWrapper;
            // Figure out if we are unloading via the current contextual reflection context
            return !ReferenceEquals(assemblyContext, currentUnityContextualReflectionContext) && Array.IndexOf(currentUnityContextualReflectionContext.ParentContexts, assemblyContext) < 0;
        }
    }
}
