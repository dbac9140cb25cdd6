/*
 * Records which methods the runtime JIT-compiles for a chosen set of assemblies and merges them
 * into a startup profile. BeginBatch starts an EventListener that subscribes to the runtime's
 * loader events only. EndBatch, given a batch's stale assemblies, widens that listener's Filter
 * and promotes it to the Session, and the first filter also turns on JIT events. The Listener maps
 * module IDs to assemblies from load events, resolves methods from modules it never saw load by
 * token and name, and buffers compact JitEvents under one lock. Stop queues a save that disposes
 * the listener, groups the events into per-assembly sections with BuildSections and merges them
 * into the loaded profile.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.Tracing;
using System.Globalization;
using System.Reflection;
using System.Reflection.Metadata;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Unity.Private.Scripting.StartupJit
{
    // Captures this session's first-time JIT events and merges them into the startup profile.
    internal sealed class StartupJitProfileRecorder
    {
        // Runtime event IDs and keywords the recorder listens to.
        const int k_MethodLoadVerboseEventId = 143;   // MethodLoadVerbose_V3
        const int k_ModuleLoadEventId = 152;          // ModuleLoad_V2
        const int k_AssemblyLoadEventId = 154;        // AssemblyLoad_V1
        const long k_JitKeyword = 0x10;               // Microsoft-Windows-DotNETRuntime JIT
        const long k_LoaderKeyword = 0x8;             // Microsoft-Windows-DotNETRuntime Loader

        // MethodLoadVerbose MethodFlags bits.
        internal const uint k_JittedFlag = 0x8;      // JIT-compiled (not prejitted)
        internal const uint k_GenericFlag = 0x2;     // generic method
        internal const uint k_DynamicFlag = 0x1;     // DynamicMethod / IL-stub — never a stable profile key

        /// <summary>
        /// One recording: the listener, the trigger of the batch that started it, and the start
        /// time that every method's offset is measured from.
        /// </summary>
        private sealed class Session
        {
            public readonly Listener Listener;
            public readonly string Trigger;
            /// <summary>
            /// Captured when EndBatch creates the session, which is after the filter is set and JIT
            /// events are enabled, so an event that arrives in between gets a negative offset.
            /// </summary>
            public readonly long StartUtcTicks = DateTime.UtcNow.Ticks;

            public Session(Listener listener, string trigger) { Listener = listener; Trigger = trigger; }
        }

        /// <summary>
        /// Awaited only when a save runs, so loading the profile can overlap with recording.
        /// </summary>
        readonly Task<StartupJitProfile> _profileLoad;
        /// <summary>
        /// A listener created by BeginBatch that has no filter yet; it becomes the session's
        /// listener on the first non-empty EndBatch.
        /// </summary>
        Listener _pending;
        Session _session;
        /// <summary>
        /// Tail of the save chain. Each queued save waits on the one before it, so saves run in the
        /// order Stop was called.
        /// </summary>
        Task _save = Task.CompletedTask;

        internal StartupJitProfileRecorder(Task<StartupJitProfile> profile) { _profileLoad = profile; }

        internal void BeginBatch()
        {
            // At most one listener exists at a time; while a session or pending listener is alive,
            // further batches reuse it.
            if (_session != null || _pending != null) return;
            try
            {
                // Suppressing flow keeps the caller's execution context, including async-locals,
                // out of anything the listener starts while it is constructed.
                using (ExecutionContext.SuppressFlow()) _pending = new Listener();
            }
            catch (Exception error)
            {
                // On failure _pending stays null, so the matching EndBatch finds no listener and
                // records nothing.
                StartupJitProfile.Log($"[StartupJit] event=RecordStartFailed error={error}");
            }
        }

        internal void EndBatch(IReadOnlyList<Assembly> staleAssemblies, string trigger)
        {
            // An empty batch drops the pending listener, but a running session is left untouched.
            if (staleAssemblies.Count == 0)
            {
                if (_session == null) { _pending?.Dispose(); _pending = null; }
                return;
            }

            // Later batches widen the session's existing listener, so one session covers several
            // batches. For example, batch 1 with assembly A and batch 2 with B give a filter of
            // {A, B}, and the session keeps batch 1's trigger.
            var listener = _session?.Listener ?? _pending;
            if (listener == null) return;
            try
            {
                listener.Filter = Filter.Widen(listener.Filter, staleAssemblies);
                // If Widen throws, no session is created and the listener stays pending.
                if (_session == null) { _session = new Session(listener, trigger); _pending = null; }
            }
            catch (Exception error)
            {
                StartupJitProfile.Log($"[StartupJit] event=RecordStartFailed trigger={trigger} error={error}");
            }
        }

        // Queues the save behind every earlier save. With waitForSave the save runs on the
        // calling thread after the earlier saves finished.
        internal void Stop(bool waitForSave, string reason)
        {
            // The session is detached before saving, so a later BeginBatch can start a new
            // listener.
            var session = _session;
            _session = null;
            if (waitForSave)
            {
                // This waits for every queued save, even when there is no session to save.
                _save.Wait();
                if (session != null) Save(session, reason);
                return;
            }
            if (session != null)
            {
                var previous = _save;
                // The predecessor is captured in a local so that this task waits on exactly one
                // earlier save. Save logs and swallows its own errors, so one failed save does not
                // break the chain.
                _save = Task.Run(() => { previous.Wait(); Save(session, reason); });
            }
        }

        void Save(Session session, string reason)
        {
            try
            {
                // The listener is disposed before its events are taken, so no events arrive during
                // or after the swap.
                session.Listener.Dispose();
                SaveProfile(session, reason);
            }
            catch (Exception error)
            {
                StartupJitProfile.Log($"[StartupJit] event=RecordFailed reason={reason} error={error}");
            }
        }

        void SaveProfile(Session session, string reason)
        {
            var events = session.Listener.TakeEvents(out var moduleMap, out var recordedAssemblies, out var droppedUnseen);
            int methods, generic, unknownModule;
            var sections = BuildSections(events, moduleMap, recordedAssemblies, session.StartUtcTicks, out methods, out generic, out unknownModule);
            // This blocks until the profile has loaded; on the non-waiting path it runs on a
            // thread-pool task.
            var profile = _profileLoad.GetAwaiter().GetResult();
            // The value Put returns is only logged.
            int kept = profile.Put(sections);
            profile.Save();
            StartupJitProfile.Log(string.Format(CultureInfo.InvariantCulture,
                "[StartupJit] event=Recorded methods={0} generic={1} assemblies={2} droppedUnknownModule={3} droppedUnseenModule={4} file={5} reason={6} trigger={7} profileAssemblies={8} evictedAssemblies={9} events={10}",
                methods, generic, sections.Count, unknownModule, droppedUnseen,
                profile.Path, reason, session.Trigger, profile.Count, kept, events.Count));
        }

        /// <summary>
        /// Pairs an assembly's manifest-module MVID with its simple name. The name is empty when
        /// the assembly name has none.
        /// </summary>
        internal readonly struct ModuleInfo
        {
            public readonly Guid Mvid;
            public readonly string Name;
            public ModuleInfo(Guid mvid, string name) { Mvid = mvid; Name = name; }
        }

        /// <summary>
        /// The assemblies whose JIT events are recorded, keyed by full name and by MVID.
        /// </summary>
        internal sealed class Filter
        {
            internal const string ModuleInitializerType = "__UnityModuleInitialization";
            /// <summary>
            /// ByFullName matches AssemblyLoad events by full name. Assemblies lists every recorded
            /// MVID for empty sections. Loaded holds weak references so that the filter does not
            /// keep assemblies alive.
            /// </summary>
            public readonly Dictionary<string, ModuleInfo> ByFullName = new Dictionary<string, ModuleInfo>(StringComparer.Ordinal);
            public readonly Dictionary<Guid, string> Assemblies = new Dictionary<Guid, string>();
            public readonly Dictionary<Guid, WeakReference<Assembly>> Loaded = new Dictionary<Guid, WeakReference<Assembly>>();

            /// <summary>
            /// Returns a copy of the previous filter extended with the non-dynamic assemblies
            /// of one batch.
            /// </summary>
            public static Filter Widen(Filter previous, IReadOnlyList<Assembly> staleAssemblies)
            {
                // A new instance is built instead of mutating the previous one, so code still
                // holding the old filter sees it unchanged.
                var filter = new Filter();
                if (previous != null)
                {
                    foreach (var entry in previous.ByFullName) filter.ByFullName.Add(entry.Key, entry.Value);
                    foreach (var entry in previous.Assemblies) filter.Assemblies.Add(entry.Key, entry.Value);
                    foreach (var entry in previous.Loaded) filter.Loaded.Add(entry.Key, entry.Value);
                }
                foreach (var assembly in staleAssemblies)
                {
                    // Dynamic assemblies are skipped because their methods cannot be keyed by a
                    // stable MVID and token.
                    if (assembly.IsDynamic) continue;
                    var module = new ModuleInfo(assembly.ManifestModule.ModuleVersionId, assembly.GetName().Name ?? string.Empty);
                    // Indexer assignment lets a later batch replace an entry with the same full
                    // name or MVID instead of throwing.
                    if (assembly.FullName != null) filter.ByFullName[assembly.FullName] = module;
                    filter.Assemblies[module.Mvid] = module.Name;
                    filter.Loaded[module.Mvid] = new WeakReference<Assembly>(assembly);
                }
                return filter;
            }

            public ModuleInfo? Resolve(string fullName)
                => ByFullName.TryGetValue(fullName, out var module) ? module : null;

            /// <summary>
            /// Resolves a method event to its assembly by token, declaring type and method name
            /// against the loaded filtered assemblies. Null and ambiguous when the match is not
            /// unique; module initializer types repeat in every user assembly, so their methods drop.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("ILLinker", "IL2026", Justification = "Resolves a token the runtime just reported from the same untrimmed editor assemblies")]
            public ModuleInfo? ResolveByMethod(int token, string declaringType, string name, out bool ambiguous)
            {
                // The caller passes the event's MethodNamespace as declaringType, and it is
                // compared with the resolved method's declaring type FullName.
                ambiguous = declaringType == ModuleInitializerType;
                if (ambiguous) return null;
                ModuleInfo? found = null;
                foreach (var entry in Loaded)
                {
                    // Collected assemblies are skipped; their entries stay in the dictionaries.
                    if (!entry.Value.TryGetTarget(out var assembly)) continue;
                    MethodBase method;
                    try { method = assembly.ManifestModule.ResolveMethod(token); }
                    catch (Exception) { continue; }   // not a method token in this module
                    if (method == null || method.Name != name || method.DeclaringType?.FullName != declaringType) continue;
                    // A second matching assembly makes the result ambiguous, even if the first
                    // match was correct.
                    if (found != null) { ambiguous = true; return null; }
                    // Assemblies and Loaded are filled together in Widen, so every key in Loaded
                    // is present here.
                    found = new ModuleInfo(entry.Key, Assemblies[entry.Key]);
                }
                return found;
            }
        }

        sealed class Listener : EventListener
        {
            readonly object _lock = new object();
            List<JitEvent> _events = new List<JitEvent>();
            /// <summary>
            /// Module ID to assembly ID comes from ModuleLoad events, and assembly ID to full name
            /// from AssemblyLoad events. Both are needed to resolve a module by name.
            /// </summary>
            readonly Dictionary<ulong, ulong> _assemblyIdByModule = new Dictionary<ulong, ulong>();
            readonly Dictionary<ulong, string> _assemblyNames = new Dictionary<ulong, string>();
            /// <summary>
            /// Caches module ID to ModuleInfo. A null value is a cached miss; the Filter setter
            /// clears misses so that they are retried.
            /// </summary>
            readonly Dictionary<ulong, ModuleInfo?> _resolved = new Dictionary<ulong, ModuleInfo?>();
            /// <summary>
            /// Methods that matched several assemblies, or none uniquely. They are skipped without
            /// resolving again until the filter changes.
            /// </summary>
            readonly HashSet<(int Token, string Namespace, string Name)> _ambiguousMethods
                = new HashSet<(int, string, string)>();
            /// <summary>
            /// Counts method events dropped because their module's load was not seen and could not
            /// be resolved by method.
            /// </summary>
            int _droppedUnseenModule;
            Filter _filter;
            EventSource _runtime;
            MethodPayload _methodLoadVerbose;
            ModulePayload _moduleLoad;
            AssemblyPayload _assemblyLoad;

            internal Filter Filter
            {
                get { lock (_lock) return _filter; }
                set
                {
                    EventSource runtime = null;
                    lock (_lock)
                    {
                        // Only the first filter enables JIT events; later filters only widen what
                        // is kept. If the runtime source has not been seen yet, nothing is
                        // enabled.
                        if (_filter == null) runtime = _runtime;
                        _filter = value;
                        // Misses cached under the previous filter may resolve under the new one.
                        foreach (var entry in new List<KeyValuePair<ulong, ModuleInfo?>>(_resolved)) if (entry.Value == null) _resolved.Remove(entry.Key);
                        // Ambiguity depends on the set of loaded assemblies, so it is recomputed
                        // under the new filter.
                        _ambiguousMethods.Clear();
                    }
                    // EnableEvents is called after the lock is released, with execution-context
                    // flow suppressed as in BeginBatch.
                    if (runtime != null) using (ExecutionContext.SuppressFlow())
                        EnableEvents(runtime, EventLevel.Verbose, (EventKeywords)(k_JitKeyword | k_LoaderKeyword));
                }
            }

            internal List<JitEvent> TakeEvents(out Dictionary<ulong, ModuleInfo> moduleMap,
                out Dictionary<Guid, string> recordedAssemblies, out int droppedUnseenModule)
            {
                lock (_lock)
                {
                    moduleMap = new Dictionary<ulong, ModuleInfo>(_assemblyIdByModule.Count);
                    // Every module with a seen load event is resolved by name; unresolved ones are
                    // left out, and BuildSections counts their events as unknownModule.
                    foreach (var entry in _assemblyIdByModule) { var info = Resolve(entry.Key); if (info != null) moduleMap[entry.Key] = info.GetValueOrDefault(); }
                    // Adds modules that were resolved late through ResolveByMethod and have no
                    // load event.
                    foreach (var entry in _resolved) if (entry.Value != null) moduleMap[entry.Key] = entry.Value.GetValueOrDefault();
                    // The filter's dictionary is handed out as is, not copied.
                    recordedAssemblies = _filter?.Assemblies ?? new Dictionary<Guid, string>();
                    droppedUnseenModule = _droppedUnseenModule;
                    var events = _events;
                    // The buffer is swapped, so a later call returns only events recorded after
                    // this one.
                    _events = new List<JitEvent>();
                    return events;
                }
            }

            ModuleInfo? Resolve(ulong moduleId)
            {
                if (_resolved.TryGetValue(moduleId, out var cached)) return cached;
                // Misses caused by a missing filter, load event or name are not cached, so a later
                // load event can still resolve the module.
                if (_filter == null || !_assemblyIdByModule.TryGetValue(moduleId, out var assemblyId)
                    || !_assemblyNames.TryGetValue(assemblyId, out var fullName)) return null;
                cached = _filter.Resolve(fullName);
                // Add cannot collide because the cache was checked first, and callers hold _lock.
                _resolved.Add(moduleId, cached);
                return cached;
            }

            protected override void OnEventSourceCreated(EventSource source)
            {
                // Only the runtime provider is used; it is remembered so that the Filter setter
                // can enable JIT events on it later.
                if (source.Name != "Microsoft-Windows-DotNETRuntime") return;
                _runtime = source;
                using (ExecutionContext.SuppressFlow())
                    EnableEvents(source, EventLevel.Verbose, (EventKeywords)k_LoaderKeyword);
            }

            protected override void OnEventWritten(EventWrittenEventArgs e)
            {
                // Events are matched by ID; the payload layout for each ID is looked up by field
                // name.
                switch (e.EventId)
                {
                    case k_MethodLoadVerboseEventId: OnMethodLoadVerbose(e); break;
                    case k_ModuleLoadEventId: OnModuleLoad(e); break;
                    case k_AssemblyLoadEventId: OnAssemblyLoad(e); break;
                }
            }

            // Appends one compact JIT event; ReJIT events are skipped.
            void OnMethodLoadVerbose(EventWrittenEventArgs e)
            {
                var payload = e.Payload;
                if (payload == null) return;
                var names = e.PayloadNames;
                // The field positions are resolved from the first event's payload names and reused
                // afterwards. If a required field is missing, the layout stays null and the event
                // is ignored.
                _methodLoadVerbose = _methodLoadVerbose ?? MethodPayload.Resolve(names);
                var layout = _methodLoadVerbose;
                if (layout == null) return;
                // A ReJIT ID field that is absent or zero means a first-time compile.
                if (layout.ReJitId >= 0 && payload[layout.ReJitId] is ulong reJitId && reJitId != 0) return;
                var flags = (uint)payload[layout.Flags];
                var jit = new JitEvent
                {
                    ModuleId = (ulong)payload[layout.ModuleId],
                    TimestampUtcTicks = e.TimeStamp.ToUniversalTime().Ticks,
                    Token = (int)(uint)payload[layout.Token],
                    Flags = flags
                };
                // Only generic methods keep the method namespace in the event.
                if ((flags & k_GenericFlag) != 0) jit.MethodNamespace = (string)payload[layout.Namespace];

                lock (_lock)
                {
                    // Both branches run under the lock because they read and fill the shared
                    // caches and event list.
                    if (!_assemblyIdByModule.ContainsKey(jit.ModuleId))
                    {
                        // The module's load event was not seen. Non-generic methods are resolved by
                        // token plus type and method name against the filtered assemblies.
                        if (!_resolved.TryGetValue(jit.ModuleId, out var late))
                        {
                            // A generic method's token alone cannot be checked against loaded
                            // assemblies here, so it is dropped. Without a filter there is nothing
                            // to match against.
                            if (_filter == null || (flags & k_GenericFlag) != 0) { _droppedUnseenModule++; return; }
                            var key = (jit.Token, (string)payload[layout.Namespace], (string)payload[layout.Name]);
                            // Methods already found ambiguous are dropped.
                            if (_ambiguousMethods.Contains(key)) { _droppedUnseenModule++; return; }
                            bool ambiguous;
                            late = _filter.ResolveByMethod(key.Item1, key.Item2, key.Item3, out ambiguous);
                            // An ambiguous method leaves the module uncached, so another method
                            // from the same module can still resolve it uniquely.
                            if (ambiguous) _ambiguousMethods.Add(key);
                            else _resolved.Add(jit.ModuleId, late);
                        }
                        if (late == null) { _droppedUnseenModule++; return; }
                    }
                    else if (_filter != null && Resolve(jit.ModuleId) == null) return;   // module outside the filter
                    // With no filter yet, every event whose module load was seen is kept;
                    // BuildSections later drops those outside moduleMap.
                    _events.Add(jit);
                }
            }

            // Maps a module to its assembly.
            void OnModuleLoad(EventWrittenEventArgs e)
            {
                var payload = e.Payload;
                if (payload == null) return;
                var names = e.PayloadNames;
                _moduleLoad = _moduleLoad ?? ModulePayload.Resolve(names);
                var layout = _moduleLoad;
                if (layout == null) return;
                // A later load event for the same module ID overwrites the earlier mapping.
                var assemblyId = (ulong)payload[layout.AssemblyId];
                var moduleId = (ulong)payload[layout.ModuleId];
                lock (_lock) _assemblyIdByModule[moduleId] = assemblyId;
            }

            void OnAssemblyLoad(EventWrittenEventArgs e)
            {
                var payload = e.Payload;
                if (payload == null) return;
                var names = e.PayloadNames;
                _assemblyLoad = _assemblyLoad ?? AssemblyPayload.Resolve(names);
                var layout = _assemblyLoad;
                if (layout == null) return;
                var assemblyId = (ulong)payload[layout.AssemblyId];
                // Names are kept for every loaded assembly, not only filtered ones, because the
                // filter can widen later.
                lock (_lock) _assemblyNames[assemblyId] = (string)payload[layout.FullName];
            }

            sealed class MethodPayload
            {
                public int ModuleId, Token, Flags, Namespace, Name, ReJitId;

                public static MethodPayload Resolve(ReadOnlyCollection<string> names)
                {
                    if (names == null) return null;
                    var layout = new MethodPayload
                    {
                        ModuleId = names.IndexOf("ModuleID"), Token = names.IndexOf("MethodToken"),
                        Flags = names.IndexOf("MethodFlags"), Namespace = names.IndexOf("MethodNamespace"),
                        Name = names.IndexOf("MethodName"), ReJitId = names.IndexOf("ReJITID")
                    };
                    // ReJITID is optional because the ReJIT check tolerates -1; the other five
                    // fields are required.
                    return layout.ModuleId >= 0 && layout.Token >= 0 && layout.Flags >= 0
                        && layout.Namespace >= 0 && layout.Name >= 0 ? layout : null;
                }
            }

            sealed class ModulePayload
            {
                public int ModuleId, AssemblyId;

                public static ModulePayload Resolve(ReadOnlyCollection<string> names)
                {
                    if (names == null) return null;
                    var layout = new ModulePayload { ModuleId = names.IndexOf("ModuleID"), AssemblyId = names.IndexOf("AssemblyID") };
                    return layout.ModuleId >= 0 && layout.AssemblyId >= 0 ? layout : null;
                }
            }

            sealed class AssemblyPayload
            {
                public int AssemblyId, FullName;

                public static AssemblyPayload Resolve(ReadOnlyCollection<string> names)
                {
                    if (names == null) return null;
                    var layout = new AssemblyPayload { AssemblyId = names.IndexOf("AssemblyID"), FullName = names.IndexOf("FullyQualifiedAssemblyName") };
                    return layout.AssemblyId >= 0 && layout.FullName >= 0 ? layout : null;
                }
            }
        }

        // Groups jitted, non-dynamic method events into one section per known assembly in
        // first-seen order, deduplicated on (mvid, token, namespace).
        internal static List<StartupJitProfile.AssemblyEntries> BuildSections(
            List<JitEvent> events, Dictionary<ulong, ModuleInfo> moduleMap,
            Dictionary<Guid, string> recordedAssemblies, long startUtcTicks,
            out int methods, out int generic, out int unknownModule)
        {
            var sections = new List<StartupJitProfile.AssemblyEntries>();
            var sectionByModule = new Dictionary<ulong, StartupJitProfile.AssemblyEntries>();
            var sectionByMvid = new Dictionary<Guid, StartupJitProfile.AssemblyEntries>();
            var seen = new HashSet<(Guid, int, string)>();
            methods = 0; generic = 0; unknownModule = 0;
            // The span gives by-reference access to the structs without copying them; the list
            // must not change during the loop.
            var eventSpan = CollectionsMarshal.AsSpan(events);
            for (int i = 0; i < eventSpan.Length; i++)
            {
                ref var jit = ref eventSpan[i];
                if ((jit.Flags & k_JittedFlag) == 0 || (jit.Flags & k_DynamicFlag) != 0) continue;   // prejitted, dynamic
                StartupJitProfile.AssemblyEntries section;
                // Misses are cached too, so each module is looked up once.
                if (!sectionByModule.TryGetValue(jit.ModuleId, out section))
                {
                    // Several module IDs with the same MVID share one section through
                    // sectionByMvid. A module missing from moduleMap leaves section null.
                    if (moduleMap.TryGetValue(jit.ModuleId, out var module) && !sectionByMvid.TryGetValue(module.Mvid, out section))
                    {
                        section = new StartupJitProfile.AssemblyEntries(module.Mvid, module.Name);
                        sectionByMvid.Add(section.Mvid, section);
                        sections.Add(section);
                    }
                    sectionByModule.Add(jit.ModuleId, section);
                }
                if (section == null) { unknownModule++; continue; }
                // Deduplication is per assembly, token and generic namespace, so one generic
                // method can have several entries while a non-generic one (null namespace) has
                // one.
                if (!seen.Add((section.Mvid, jit.Token, jit.MethodNamespace))) continue;
                // Ticks are 100 ns, so dividing by 10,000 gives milliseconds. For example, an
                // event 25,000 ticks after session start gets 2.5 ms.
                double offsetMs = (jit.TimestampUtcTicks - startUtcTicks) / 10_000.0;
                // A non-null namespace is set only for generic methods, so this branch is what the
                // generic count measures.
                if (jit.MethodNamespace != null)
                {
                    generic++;
                    section.Methods.Add(new StartupJitProfile.Entry(jit.Token, offsetMs, jit.MethodNamespace));
                }
                else
                {
                    methods++;
                    section.Methods.Add(new StartupJitProfile.Entry(jit.Token, offsetMs));
                }
            }
            // Recorded assemblies without any event still get an empty section.
            foreach (var recorded in recordedAssemblies)
                if (!sectionByMvid.ContainsKey(recorded.Key))
                    sections.Add(new StartupJitProfile.AssemblyEntries(recorded.Key, recorded.Value));
            // Sections that have events come first, in first-seen order, followed by the empty
            // recorded ones.
            return sections;
        }

        /// <summary>
        /// Compact copy of one MethodLoadVerbose event. MethodNamespace is null unless the generic
        /// flag was set.
        /// </summary>
        internal struct JitEvent
        {
            public ulong ModuleId;
            public long TimestampUtcTicks;
            public int Token;
            public uint Flags;
            public string MethodNamespace;
        }
    }
}
