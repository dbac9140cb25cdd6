/*
 * Warms the JIT by replaying recorded method tokens through RuntimeHelpers.PrepareMethod on a
 * background task with bounded parallelism. Submit orders the work items by recorded TMs, fills a
 * fresh Batch, asks any running batch to stop and starts Run. Run drains the queue with
 * Parallel.ForEach, and Prepare handles each item. Non-generic entries are resolved directly and
 * P/Invoke methods are skipped. Generic entries get their instantiation rebuilt from metadata and
 * the recorded type name by TryResolveGeneric. The worker threads share the Batch's Interlocked
 * counters and its caches of metadata readers and resolved types, and the counters are logged once
 * the batch ends.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Threading;
using System.Threading.Tasks;
using Unity.Private.Scripting.AssemblyLoader;

namespace Unity.Private.Scripting.StartupJit
{
    internal sealed class StartupJitReplayer : IDisposable
    {
        /// <summary>
        /// Cancel blocks for at most this long; if the replay has not finished by then, Cancel
        /// still returns and drops the batch.
        /// </summary>
        private const int k_CancelWaitMs = 2000;

        /// <summary>
        /// One third of the processors, clamped to 3..6: 8 processors give 8/3=2, raised to 3; 12
        /// give 4; 24 give 8, capped at 6.
        /// </summary>
        private static readonly int s_ThreadCount = Math.Clamp(Environment.ProcessorCount / 3, 3, 6);

        /// <summary>
        /// One recorded profile entry paired with the module whose metadata its token refers to.
        /// </summary>
        internal readonly struct WorkItem
        {
            public readonly Module Module;
            public readonly StartupJitProfile.Entry Entry;

            public WorkItem(Module module, StartupJitProfile.Entry entry)
            {
                Module = module;
                Entry = entry;
            }
        }

        // A closed generic type recovered from a recorded type name: the defining module and token of the type
        // definition plus its type arguments.
        internal sealed class ClosedType
        {
            public readonly Module Module;
            public readonly int Token;
            public readonly RuntimeTypeHandle[] Arguments;

            public ClosedType(Module module, int token, RuntimeTypeHandle[] arguments)
            {
                Module = module;
                Token = token;
                Arguments = arguments;
            }
        }

        /// <summary>
        /// All state for one Submit call. The counters are plain long fields so workers can pass
        /// them by ref to Interlocked.Increment. The caches are keyed by load context, so the same
        /// type name in two contexts resolves separately.
        /// </summary>
        internal sealed class Batch
        {
            public readonly ConcurrentQueue<WorkItem> Items = new ConcurrentQueue<WorkItem>();
            public readonly CancellationTokenSource Cancellation = new CancellationTokenSource();

            public long Prepared;
            public long ResolveFailed;
            public long PInvokeSkipped;
            public long GenericResolved;
            public long GenericSkipped;
            public long Failed;

            /// <summary>
            /// Holds null results as well, so a name that failed to resolve is not looked up again
            /// within the batch.
            /// </summary>
            public readonly ConcurrentDictionary<(AssemblyLoadContext Context, string Name), Type> TypeCache = new();
            public readonly ConcurrentDictionary<(AssemblyLoadContext Context, string Name), ClosedType> ClosedTypes = new();
            /// <summary>
            /// Holds null for modules whose raw metadata cannot be read; see GetMetadataReader.
            /// </summary>
            public readonly ConcurrentDictionary<Module, MetadataReader> MetadataReaders = new();
        }

        private Task _run = Task.CompletedTask;
        private Batch _current;

        public void Dispose() => Cancel();

        /// <summary>
        /// Signals the current batch's token and waits for its task. Parallel.ForEach stops
        /// starting new items, but an item already inside Prepare is not interrupted.
        /// </summary>
        internal void Cancel()
        {
            var batch = _current;
            if (batch == null)
                return;

            batch.Cancellation.Cancel();
            _run.Wait(k_CancelWaitMs);
            _current = null;
        }

        internal void Submit(List<WorkItem> items)
        {
            var indices = new int[items.Count];
            for (var i = 0; i < indices.Length; i++)
                indices[i] = i;
            // Array.Sort is not stable, so ties on TMs fall back to the original index: TMs
            // [5,2,5] yield the order 1,0,2.
            Array.Sort(indices, (a, b) =>
            {
                var result = items[a].Entry.TMs.CompareTo(items[b].Entry.TMs);
                return result == 0 ? a.CompareTo(b) : result;
            });

            var batch = new Batch();
            foreach (var index in indices)
                batch.Items.Enqueue(items[index]);

            // The previous replay is asked to stop, with a wait of up to k_CancelWaitMs, before
            // the new batch is published.
            Cancel();
            _current = batch;
            // The lambda captures the local batch rather than _current, so a later Submit that
            // replaces _current does not change what this run reads or counts.
            _run = Task.Run(() => Run(batch));
        }

        private void Run(Batch batch)
        {
            var cancelled = false;
            try
            {
                var options = new ParallelOptions { MaxDegreeOfParallelism = s_ThreadCount, CancellationToken = batch.Cancellation.Token };
                // With NoBuffering, each worker takes one item at a time from the lazy Dequeue
                // sequence. This keeps the work close to TMs order, and after cancellation the
                // remaining items stay in the queue.
                var partitioner = Partitioner.Create(Dequeue(batch.Items), EnumerablePartitionerOptions.NoBuffering);
                Parallel.ForEach(partitioner, options, item => Prepare(in item, batch));
            }
            catch (OperationCanceledException)
            {
                cancelled = true;
            }
            catch (Exception e)
            {
                // Any other failure ends the replay early and is logged. The summary below is
                // still written with the counts reached so far.
                StartupJitProfile.Log($"[StartupJit] event=ReplayFailed error={e}");
            }

            StartupJitProfile.Log(string.Format(
                CultureInfo.InvariantCulture,
                "[StartupJit] event=ReplayDone prepared={0} resolveFailed={1} genericResolved={2} genericSkipped={3} pinvokeSkipped={4} failed={5} threads={6} cancelled={7}",
                batch.Prepared,
                batch.ResolveFailed,
                batch.GenericResolved,
                batch.GenericSkipped,
                batch.PInvokeSkipped,
                batch.Failed,
                s_ThreadCount,
                cancelled ? 1 : 0));
        }

        /// <summary>
        /// Submit enqueues every item before Run starts, so an empty queue means the batch is
        /// finished.
        /// </summary>
        private static IEnumerable<WorkItem> Dequeue(ConcurrentQueue<WorkItem> items)
        {
            while (items.TryDequeue(out var item))
                yield return item;
        }

        /// <summary>
        /// Non-generic entries are resolved from the token. An ArgumentException means the token
        /// does not resolve in this module and counts as ResolveFailed, and P/Invoke targets are
        /// skipped. Generic entries go through TryResolveGeneric, which counts its own skips.
        /// Whatever PrepareMethod rejects is counted as Failed.
        /// </summary>
        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "Replays tokens of the untrimmed editor assemblies that produced them")]
        internal void Prepare(in WorkItem item, Batch batch)
        {
            RuntimeMethodHandle handle;
            RuntimeTypeHandle[] instantiation = null;
            if (!item.Entry.IsGeneric)
            {
                try
                {
                    handle = item.Module.ModuleHandle.ResolveMethodHandle(item.Entry.Token);
                }
                catch (ArgumentException)
                {
                    Interlocked.Increment(ref batch.ResolveFailed);
                    return;
                }

                if (IsPInvoke(in item, batch))
                {
                    Interlocked.Increment(ref batch.PInvokeSkipped);
                    return;
                }
            }
            else if (!TryResolveGeneric(in item, batch, out handle, out instantiation))
                return;

            try
            {
                // A null instantiation also comes from a generic entry whose method and type both
                // turned out to have no generic parameters.
                if (instantiation == null)
                    RuntimeHelpers.PrepareMethod(handle);
                else
                    RuntimeHelpers.PrepareMethod(handle, instantiation);
                Interlocked.Increment(ref batch.Prepared);
            }
            catch (Exception)
            {
                // Best effort: anything unpreparable stays on the normal JIT path.
                Interlocked.Increment(ref batch.Failed);
            }
        }

        /// <summary>
        /// Reads the method's flags from raw metadata. It answers false, so preparation goes ahead,
        /// when no reader exists or the token is not a MethodDef row.
        /// </summary>
        private static bool IsPInvoke(in WorkItem item, Batch batch)
        {
            var reader = batch.MetadataReaders.GetOrAdd(item.Module, GetMetadataReader);
            if (reader == null)
                return false;

            var handle = MetadataTokens.EntityHandle(item.Entry.Token);
            if (!IsMethodDefinitionInTable(reader, handle))
                return false;

            return (reader.GetMethodDefinition((MethodDefinitionHandle)handle).Attributes & MethodAttributes.PinvokeImpl) != 0;
        }

        private static unsafe MetadataReader GetMetadataReader(Module module)
        {
            // TryGetRawMetadata exposes the manifest module's metadata, so any other module gets
            // null.
            if (module != module.Assembly.ManifestModule || !System.Reflection.Metadata.AssemblyExtensions.TryGetRawMetadata(module.Assembly, out var blob, out var length))
                return null;
            return new MetadataReader(blob, length);
        }

        /// <summary>
        /// Token 0x06000010 is row 16 and passes if the MethodDef table has at least 16 rows; a
        /// MemberRef or MethodSpec token fails the kind check.
        /// </summary>
        private static bool IsMethodDefinitionInTable(MetadataReader reader, EntityHandle handle)
        {
            if (handle.Kind != HandleKind.MethodDefinition)
                return false;

            var rowNumber = MetadataTokens.GetRowNumber(handle);
            return rowNumber >= 1 && rowNumber <= reader.GetTableRowCount(TableIndex.MethodDef);
        }

        /// <summary>
        /// Abstract, P/Invoke, runtime-implemented and internal-call methods have no IL body to
        /// compile.
        /// </summary>
        private static bool HasBody(MethodDefinition method)
        {
            if ((method.Attributes & (MethodAttributes.Abstract | MethodAttributes.PinvokeImpl)) != 0)
                return false;
            return (method.ImplAttributes & (MethodImplAttributes.Runtime | MethodImplAttributes.InternalCall)) == 0;
        }

        // Closed generic methods are prepared only when the instantiation is reconstructible: the method is
        // on the declaring type itself and, when that type is generic, its type arguments come from the
        // recorded type name. Method parameters constrained to value types are skipped.
        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "Replays tokens of the untrimmed editor assemblies that produced them")]
        [UnconditionalSuppressMessage("ILLinker", "IL2057", Justification = "Resolves type names recorded from the same untrimmed module assemblies")]
        private bool TryResolveGeneric(in WorkItem item, Batch batch, out RuntimeMethodHandle handle, out RuntimeTypeHandle[] instantiation)
        {
            handle = default;
            instantiation = null;

            var reader = batch.MetadataReaders.GetOrAdd(item.Module, GetMetadataReader);
            var methodHandle = MetadataTokens.EntityHandle(item.Entry.Token);
            // A missing reader or a token that is not a MethodDef row both count as ResolveFailed.
            if (reader == null || !IsMethodDefinitionInTable(reader, methodHandle))
            {
                Interlocked.Increment(ref batch.ResolveFailed);
                return false;
            }

            var method = reader.GetMethodDefinition((MethodDefinitionHandle)methodHandle);
            if (!HasBody(method))
            {
                Interlocked.Increment(ref batch.ResolveFailed);
                return false;
            }

            var typeHandle = method.GetDeclaringType();
            var typeArity = reader.GetTypeDefinition(typeHandle).GetGenericParameters().Count;
            var methodParameters = method.GetGenericParameters();

            ClosedType closedType = null;
            // For a generic declaring type, the recorded type name must close exactly this
            // definition, with the same module, the same token and the same number of arguments.
            // Otherwise the entry is skipped.
            if (typeArity > 0)
            {
                closedType = GetClosedType(in item, batch);
                if (closedType == null
                    || closedType.Token != MetadataTokens.GetToken(typeHandle)
                    || closedType.Module != item.Module
                    || closedType.Arguments.Length != typeArity)
                {
                    Interlocked.Increment(ref batch.GenericSkipped);
                    return false;
                }
            }

            // Method type parameters are filled with object further down, which cannot satisfy a
            // struct constraint, so such methods are skipped.
            foreach (var parameterHandle in methodParameters)
            {
                if ((reader.GetGenericParameter(parameterHandle).Attributes & GenericParameterAttributes.NotNullableValueTypeConstraint) != 0)
                {
                    Interlocked.Increment(ref batch.GenericSkipped);
                    return false;
                }
            }

            try
            {
                // The token is resolved only after the metadata checks, so a skipped entry never
                // touches the runtime handle.
                handle = item.Module.ModuleHandle.ResolveMethodHandle(item.Entry.Token);
            }
            catch (ArgumentException)
            {
                Interlocked.Increment(ref batch.ResolveFailed);
                return false;
            }

            // The caller then calls the single-argument PrepareMethod, and only Prepared is
            // incremented, not GenericResolved.
            if (typeArity == 0 && methodParameters.Count == 0)
                return true; // non-generic method on a non-generic type

            if (methodParameters.Count == 0)
            {
                instantiation = closedType.Arguments;
            }
            else
            {
                // Method type parameters are filled with object, the shared reference-type instantiation.
                var typeArgumentCount = closedType?.Arguments.Length ?? 0;
                instantiation = new RuntimeTypeHandle[typeArgumentCount + methodParameters.Count];
                if (closedType != null)
                    closedType.Arguments.CopyTo(instantiation, 0);
                Array.Fill(instantiation, typeof(object).TypeHandle, typeArgumentCount, methodParameters.Count);
            }

            Interlocked.Increment(ref batch.GenericResolved);
            return true;
        }

        /// <summary>
        /// Maps the recorded declaring-type name, keyed with the module's load context, to a
        /// ClosedType. Only a fully closed generic type yields one, and a null result is cached
        /// too. The definition's module and token are kept so TryResolveGeneric can check them
        /// against the method's declaring type.
        /// </summary>
        [UnconditionalSuppressMessage("ILLinker", "IL2057", Justification = "Resolves type names recorded from the same untrimmed module assemblies")]
        private ClosedType GetClosedType(in WorkItem item, Batch batch)
        {
            var key = (AssemblyLoadContext.GetLoadContext(item.Module.Assembly), item.Entry.MethodNamespace);
            if (batch.ClosedTypes.TryGetValue(key, out var existing))
                return existing;

            ClosedType created = null;
            if (ResolveTypeName(key.Item2, item.Module, batch) is { ContainsGenericParameters: false, IsGenericType: true } closedType)
            {
                var definition = closedType.GetGenericTypeDefinition();
                var arguments = closedType.GetGenericArguments();
                var handles = new RuntimeTypeHandle[arguments.Length];
                for (var i = 0; i < arguments.Length; i++)
                    handles[i] = arguments[i].TypeHandle;
                created = new ClosedType(definition.Module, definition.MetadataToken, handles);
            }
            batch.ClosedTypes[key] = created;
            return created;
        }

        // Resolves an assembly-qualified type name; assembly names are ignored and every type in it is looked
        // up through ResolveLeafTypeName against the module's load context chain.
        [UnconditionalSuppressMessage("ILLinker", "IL2057", Justification = "Resolves type names recorded from the same untrimmed editor assemblies")]
        private Type ResolveTypeName(string typeName, Module module, Batch batch)
        {
            // The assembly resolver returns the module's assembly for any name, so every leaf name
            // reaches ResolveLeafTypeName. Parse or callback exceptions become null, which callers
            // treat as unresolvable.
            try
            {
                return Type.GetType(
                    typeName,
                    _ => module.Assembly,
                    (assembly, name, _) => ResolveLeafTypeName(name, module, batch),
                    false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Looks in the module's own assembly first, then the core library, then the load context
        /// chain. The result is cached per load context, including null. __Canon is mapped before
        /// the cache is consulted.
        /// </summary>
        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "Resolves type names recorded from the same untrimmed editor assemblies")]
        internal Type ResolveLeafTypeName(string name, Module module, Batch batch)
        {
            if (name == "System.__Canon")
                return typeof(object); // __Canon only ever appears as a shared-instantiation placeholder

            var loadContext = AssemblyLoadContext.GetLoadContext(module.Assembly);
            var key = (loadContext, name);
            if (batch.TypeCache.TryGetValue(key, out var cached))
                return cached;

            Type resolved = module.Assembly.GetType(name, false)
                ?? typeof(object).Assembly.GetType(name, false)
                ?? FindInContextChain(loadContext, name);
            batch.TypeCache[key] = resolved;
            return resolved;
        }

        /// <summary>
        /// Only a Unity load context or the default context has a wrapper; any other context, or
        /// one that is unloading, yields null. The context's own assemblies are searched before its
        /// parents, and the parents are walked from the last to the first.
        /// </summary>
        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "Resolves type names recorded from the same untrimmed editor assemblies")]
        private static Type FindInContextChain(AssemblyLoadContext context, string name)
        {
            var wrapper = context switch
            {
                UnityAssemblyLoadContextWrapper.UnityAssemblyLoadContext unityContext => unityContext.UnityAssemblyLoadContextWrapper,
                _ when context == AssemblyLoadContext.Default => UnityAssemblyLoadContextWrapper.Default,
                _ => null
            };
            if (wrapper == null || wrapper.IsUnloading)
                return null;

            var found = FindIn(wrapper, name);
            for (var i = wrapper.ParentContexts.Length - 1; found == null && i >= 0; i--)
                found = FindIn(wrapper.ParentContexts[i], name);
            return found;
        }

        [UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "Resolves type names recorded from the same untrimmed editor assemblies")]
        private static Type FindIn(UnityAssemblyLoadContextWrapper wrapper, string name)
        {
            if (wrapper.IsUnloading)
                return null;

            foreach (var loaded in wrapper.UnderlyingAssemblyLoadContext.Assemblies)
            {
                if (!loaded.IsDynamic && loaded.GetType(name, false) is { } type)
                    return type;
            }
            return null;
        }
    }
}
