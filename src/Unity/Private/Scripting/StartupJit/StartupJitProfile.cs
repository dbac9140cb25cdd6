/*
 * Keeps a JIT profile keyed by assembly MVID, where each entry lists method tokens with a rounded
 * time and an optional namespace, loaded from JSON and saved back to it. Instances come only from
 * Load, usually through LoadAsync on a pool thread. Callers then query with TryGet and
 * ContainsName, merge new recordings with Put, and write with Save. One lock guards the MVID map
 * and the name set. Load turns missing, empty or unreadable files into an empty profile, logging
 * why, and records its own duration. Save writes to a per-process temp file and renames it over
 * the target.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Unity.Private.Scripting.StartupJit
{
    // Named JIT profile: which methods to restore after domain reload.
    //
    // The profile keeps methods as metadata tokens keyed by MVID (metadata version ID),
    // stored per assembly and persisted as JSON.
    internal sealed class StartupJitProfile
    {
        // Routes a message through Debug.Log when the code reload diagnostic is enabled.
        internal static void Log(string message)
        {
            // s_LoggingEnabled is read once when the type initializes, so later changes to the
            // diagnostic setting have no effect here.
            if (s_LoggingEnabled) Unity.Scripting.Debug.Log(message);
        }

        internal readonly struct Entry
        {
            public int Token { get; }
            public double TMs { get; }
            public string MethodNamespace { get; }

            /// <summary>
            /// The flag is derived and not written to JSON: a non-null namespace marks a generic
            /// entry.
            /// </summary>
            [JsonIgnore]
            public bool IsGeneric => MethodNamespace != null;

            public Entry(int token, double tMs) : this(token, tMs, null)
            {
            }

            /// <summary>
            /// The deserializer matches these parameters to the camelCase JSON properties by name,
            /// so renaming a parameter breaks loading.
            /// </summary>
            [JsonConstructor]
            public Entry(int token, double tMs, string methodNamespace)
            {
                Token = token;
                // Times keep one decimal, for example 12.34 becomes 12.3 and 12.36 becomes 12.4.
                TMs = Math.Round(tMs, 1);
                MethodNamespace = methodNamespace;
            }
        }

        internal sealed class AssemblyEntries
        {
            public Guid Mvid { get; }
            public string Name { get; }
            public List<Entry> Methods { get; }

            public AssemblyEntries(Guid mvid, string name) : this(mvid, name, null)
            {
            }

            [JsonConstructor]
            public AssemblyEntries(Guid mvid, string name, List<Entry> methods)
            {
                Mvid = mvid;
                Name = name;
                // A missing or null methods array becomes an empty list, so Methods is never null
                // and Load can AddRange into it.
                Methods = methods ?? new List<Entry>();
            }
        }

        private sealed class ProfileFile
        {
            /// <summary>
            /// Defaults to empty so a file without an assemblies key yields no entries.
            /// </summary>
            public IReadOnlyList<AssemblyEntries> Assemblies { get; set; } = Array.Empty<AssemblyEntries>();
        }

        /// <summary>
        /// Guards both _assemblies and _names; Load fills them without the lock because the
        /// instance is not yet shared.
        /// </summary>
        private readonly object _lock = new object();
        private readonly string _path;
        private readonly Dictionary<Guid, AssemblyEntries> _assemblies = new Dictionary<Guid, AssemblyEntries>();
        // Assembly names with recorded entries under any MVID. Grows monotonically,
        // stays bounded by the number of assemblies.
        private readonly HashSet<string> _names = new HashSet<string>(StringComparer.Ordinal);

        [Unity.Scripting.LifecycleManagement.NoAutoStaticsCleanup]
        private static readonly JsonSerializerOptions s_JsonOptions = new JsonSerializerOptions
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        };

        [Unity.Scripting.LifecycleManagement.NoAutoStaticsCleanup]
        private static readonly bool s_LoggingEnabled = Unity.Private.Scripting.AssemblyLoader.CodeReloadDiagnostic.IsLoggingEnabled();

        private StartupJitProfile(string path)
        {
            _path = path;
        }

        internal string Path { get => _path; }
        internal double LoadMs { get; private set; }

        /// <summary>
        /// Counts distinct MVIDs, so two builds of one assembly count twice.
        /// </summary>
        internal int Count { get { lock (_lock) return _assemblies.Count; } }

        internal AssemblyEntries TryGet(Guid mvid)
        {
            // Returns null for an unknown MVID.
            lock (_lock) return _assemblies.TryGetValue(mvid, out var a) ? a : null;
        }

        internal bool ContainsName(string name)
        {
            // Stays true for a name even after Put removed its MVID, because _names is never
            // pruned.
            lock (_lock) return _names.Contains(name);
        }

        /// <summary>
        /// Recorded entries replace any stored entry with the same MVID wholesale, and are stored
        /// by reference. A stored entry is dropped when its name appears in recorded but its MVID
        /// does not. For example, stored {A:m1, B:m2} and recorded {A:m3} leave {B:m2, A:m3} and
        /// return 1.
        /// </summary>
        internal int Put(List<AssemblyEntries> recorded)
        {
            var names = new HashSet<string>(StringComparer.Ordinal);
            var mvids = new HashSet<Guid>();
            foreach (var r in recorded) { names.Add(r.Name); mvids.Add(r.Mvid); }

            int removed = 0;
            lock (_lock)
            {
                var stale = new List<Guid>();
                foreach (var a in _assemblies.Values)
                    if (!mvids.Contains(a.Mvid) && names.Contains(a.Name))
                        stale.Add(a.Mvid);
                foreach (var mvid in stale)
                    _assemblies.Remove(mvid);
                removed = stale.Count;
                foreach (var a in recorded)
                {
                    _assemblies[a.Mvid] = a;
                    _names.Add(a.Name);
                }

            }
            return removed;
        }

        // Load profile from path and run it completely on another thread to avoid blocking any users.
        internal static Task<StartupJitProfile> LoadAsync(string path) =>
            Task.Run(() => Load(path));

        [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Serialized types are declared in this file")]
        private static StartupJitProfile Load(string path)
        {
            var t0 = Stopwatch.GetTimestamp();
            ProfileFile file;
            try
            {
                using var stream = File.OpenRead(path);
                // An empty file counts as no profile; handing empty input to the deserializer
                // would throw.
                file = stream.Length == 0 ? null : JsonSerializer.Deserialize<ProfileFile>(stream, s_JsonOptions);
            }
            catch (Exception ex) when (ex is FileNotFoundException or DirectoryNotFoundException)
            {
                Log("[StartupJit] event=ProfileMissing file=" + path);
                file = null;
            }
            catch (Exception ex)
            {
                Log("[StartupJit] event=ProfileLoadFailed file=" + path + " error=" + ex.GetType().Name + ": " + ex.Message);
                file = null;
            }

            var profile = new StartupJitProfile(path);
            if (file != null)
                foreach (var a in file.Assemblies)
                {
                    // Duplicate MVIDs in one file are merged by appending methods instead of
                    // throwing from Add.
                    if (profile._assemblies.TryGetValue(a.Mvid, out var existing))
                        existing.Methods.AddRange(a.Methods);
                    else
                        profile._assemblies.Add(a.Mvid, a);
                    profile._names.Add(a.Name);
                }
            // Stopwatch ticks become milliseconds; for example, 50,000 ticks at 10,000,000 Hz
            // gives 5 ms. Failed loads are timed too.
            profile.LoadMs = (Stopwatch.GetTimestamp() - t0) * 1000.0 / Stopwatch.Frequency;
            return profile;
        }

        [UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Serialized types are declared in this file")]
        internal void Save()
        {
            byte[] bytes;
            lock (_lock)
            {
                // The snapshot and serialization happen under the lock so a concurrent Put can't
                // change the dictionary mid-enumeration; file I/O runs outside it.
                var file = new ProfileFile { Assemblies = new List<AssemblyEntries>(_assemblies.Values) };
                bytes = JsonSerializer.SerializeToUtf8Bytes(file, s_JsonOptions);
            }
            var dir = System.IO.Path.GetDirectoryName(_path);
            // A bare file name has no directory part, so nothing is created.
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            // Write + rename so a concurrent reader or recorder never sees a partial file
            string tmp = _path + ".tmp" + Environment.ProcessId.ToString(CultureInfo.InvariantCulture);
            // The process ID in the temp name keeps separate processes from writing the same temp
            // file.
            File.WriteAllBytes(tmp, bytes);
            // Overwriting in a single move replaces any older profile at the target path.
            File.Move(tmp, _path, overwrite: true);
        }
    }
}
