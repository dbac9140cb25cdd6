/*
 * Links assembly load batches to JIT replay and profile recording. Create returns a no-op Disabled
 * instance when no usable user assembly path is given. Otherwise it starts async loads of a
 * recorded profile and an optional builtin profile. BeginBatch and EndBatch bracket each batch:
 * EndBatch waits for the loads, builds a plan with PlanBatch, submits it to the replayer, hands
 * assemblies without a matching profile to the recorder, and logs the totals. Each module is
 * replayed at most once over the object's lifetime.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Unity.Private.Scripting.StartupJit
{
    internal sealed class StartupJitWarmup : IStartupJitWarmup, IDisposable
    {
        private const string k_ProfileFileName = "StartupJitProfile.json";

        private readonly System.Threading.Tasks.Task<StartupJitProfile> _profileLoad;
        private readonly System.Threading.Tasks.Task<StartupJitProfile> _builtinLoad;
        private readonly StartupJitProfileRecorder _recorder;
        private readonly StartupJitReplayer _replayer = new StartupJitReplayer();
        /// <summary>
        /// Keys are held weakly, so a module that is collected drops out of the table without being
        /// kept alive by it.
        /// </summary>
        private readonly ConditionalWeakTable<Module, object> _replayedModules = new ConditionalWeakTable<Module, object>();
        private readonly object _replayedMarker = new object();
        /// <summary>
        /// The first batch is labelled "startup" for the recorder and every later batch "reload".
        /// </summary>
        private int _batchCount;

        internal static IStartupJitWarmup Create(string userAssembliesPath, string managedScriptingCorePath, bool recordProfile)
        {
            if (string.IsNullOrEmpty(userAssembliesPath))
                return Disabled.Instance;

            // For "/p/Library/ScriptAssemblies", libraryPath is "/p/Library" and the profile is
            // read from "/p/Library/Scripting/StartupJitProfile.json".
            var libraryPath = Path.GetDirectoryName(Path.GetFullPath(userAssembliesPath));
            if (string.IsNullOrEmpty(libraryPath))
                return Disabled.Instance;

            var profile = StartupJitProfile.LoadAsync(Path.Combine(libraryPath, "Scripting", k_ProfileFileName));
            var builtin = string.IsNullOrEmpty(managedScriptingCorePath) ? null : StartupJitProfile.LoadAsync(Path.Combine(managedScriptingCorePath, k_ProfileFileName));
            // The recorder receives the same profile load task that replay uses.
            return new StartupJitWarmup(profile, builtin, recordProfile ? new StartupJitProfileRecorder(profile) : null);
        }

        internal StartupJitWarmup(System.Threading.Tasks.Task<StartupJitProfile> profile, System.Threading.Tasks.Task<StartupJitProfile> builtin, StartupJitProfileRecorder recorder)
        {
            _profileLoad = profile;
            _builtinLoad = builtin;
            _recorder = recorder;
        }

        public void BeginBatch()
        {
            _batchCount++;
            _recorder?.BeginBatch();
        }

        public void EndBatch(IReadOnlyList<Assembly> assemblies)
        {
            // Blocks the caller until both profile loads complete.
            var profile = _profileLoad.GetAwaiter().GetResult();
            var plan = PlanBatch(assemblies, profile, _builtinLoad?.GetAwaiter().GetResult());
            if (plan.Items.Count > 0)
                _replayer.Submit(plan.Items);

            var recording = 0;
            if (_recorder != null)
            {
                // The recorder's EndBatch still runs when nothing is stale; the flag only reports
                // whether any assembly was passed.
                recording = plan.StaleAssemblies.Count > 0 ? 1 : 0;
                _recorder.EndBatch(plan.StaleAssemblies, _batchCount == 1 ? "startup" : "reload");
            }

            var generic = 0;
            var methods = 0;
            foreach (var item in plan.Items)
            {
                if (item.Entry.IsGeneric)
                    generic++;
                else
                    methods++;
            }
            StartupJitProfile.Log(string.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "[StartupJit] event=ReplayQueued matched={0} builtin={1} stale={2} methods={3} generic={4} profileLoadMs={5:F1} unknown={6} recording={7}",
                plan.Matched,
                plan.BuiltinMatched,
                plan.Stale,
                methods,
                generic,
                profile.LoadMs,
                plan.Unknown,
                recording));
        }

        // Builds the replay plan for a batch: per assembly, the builtin profile's methods followed by the
        // recorded profile's methods the builtin one does not already cover. Each module is queued once.
        internal BatchPlan PlanBatch(IReadOnlyList<Assembly> assemblies, StartupJitProfile profile, StartupJitProfile builtin)
        {
            var plan = new BatchPlan();
            HashSet<(int Token, string Namespace)> covered = null;

            foreach (var assembly in assemblies)
            {
                // Profiles are matched by the manifest module's MVID, so a rebuilt assembly no
                // longer matches its old entry.
                var module = assembly.ManifestModule;
                var mvid = module.ModuleVersionId;
                var builtinEntry = builtin?.TryGet(mvid);
                if (builtinEntry != null)
                    plan.BuiltinMatched++;

                var recorded = profile.TryGet(mvid);
                if (recorded != null)
                    plan.Matched++;
                else
                {
                    // A known name with a new MVID counts as stale, an unknown name as unknown.
                    // Either way a non-dynamic assembly is handed to the recorder, even when the
                    // builtin profile matched it.
                    if (profile.ContainsName(assembly.GetName().Name ?? string.Empty))
                        plan.Stale++;
                    else
                        plan.Unknown++;
                    if (!assembly.IsDynamic)
                        plan.StaleAssemblies.Add(assembly);
                }

                if (recorded == null && builtinEntry == null)
                    continue;

                // This runs after counting, so an assembly seen again in a later batch is still
                // counted but not queued twice.
                if (!_replayedModules.TryAdd(module, _replayedMarker))
                    continue; // another batch already queued this module

                if (builtinEntry != null)
                {
                    foreach (var entry in builtinEntry.Methods)
                        plan.Items.Add(new StartupJitReplayer.WorkItem(module, entry));
                }

                if (recorded == null)
                    continue;

                if (builtinEntry != null)
                {
                    // The set is reused across assemblies and cleared each time. The key includes
                    // the recorded type name, so the same token under another instantiation is not
                    // treated as covered.
                    covered ??= new HashSet<(int, string)>();
                    covered.Clear();
                    foreach (var entry in builtinEntry.Methods)
                        covered.Add((entry.Token, entry.MethodNamespace));
                }

                foreach (var entry in recorded.Methods)
                {
                    // The builtinEntry null check short-circuits first, so covered is only read
                    // once it has been filled.
                    if (builtinEntry == null || !covered.Contains((entry.Token, entry.MethodNamespace)))
                        plan.Items.Add(new StartupJitReplayer.WorkItem(module, entry));
                }
            }
            return plan;
        }

        internal sealed class BatchPlan
        {
            public int Matched;
            public int BuiltinMatched;
            public int Stale;
            public int Unknown;
            public readonly List<StartupJitReplayer.WorkItem> Items = new List<StartupJitReplayer.WorkItem>();
            public readonly List<Assembly> StaleAssemblies = new List<Assembly>();
        }

        /// <summary>
        /// Stops any pending replay; recording is not affected.
        /// </summary>
        public void DiscardPending() => _replayer.Cancel();

        /// <summary>
        /// Waiting for the save is reported as "Quit"; otherwise the stop is reported as
        /// "FrameEnd".
        /// </summary>
        public void StopRecording(bool waitForSave)
            => _recorder?.Stop(waitForSave, waitForSave ? "Quit" : "FrameEnd");

        public void Dispose() => _replayer.Cancel();

        private sealed class Disabled : IStartupJitWarmup, IDisposable
        {
            public static readonly Disabled Instance = new Disabled();

            public void BeginBatch() { }
            public void EndBatch(IReadOnlyList<Assembly> assemblies) { }
            public void DiscardPending() { }
            public void StopRecording(bool waitForSave) { }
            public void Dispose() { }
        }
    }
}
