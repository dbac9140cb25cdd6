using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Runtime.InteropServices;
using static Unity.Private.Scripting.NativeSupport;

namespace Unity.Private.Scripting.AssemblyLoader
{
    /// <summary>
    /// Cache of GCHandles and CoTaskMemUTF8 pointers for assemblies and their path and name.
    /// This is done to avoid overhead and garbage allocation between C# and C/C++ interop.
    /// </summary>
    internal sealed class AssemblyInteropCache : IDisposable
    {
        /// <summary>
        /// All dictionary access goes through this lock.
        /// </summary>
        private readonly object _lock = new();
        /// <summary>
        /// Each entry owns a GCHandle and two CoTaskMem strings until it is disposed.
        /// </summary>
        private readonly Dictionary<Assembly, AssemblyCachedInfo> _assemblyCache = new();

        /// <summary>
        /// Ensure that an assembly is cached and return the gcHandle for the assembly.
        /// </summary>
        public IntPtr CacheAssemblyAndGetAssemblyHandle(Assembly assembly)
        {
            return GetOrAddCacheEntry(assembly).Handle;
        }

        /// <summary>
        /// Ensure that an assembly is cached and return the gcHandle for the assembly.
        /// </summary>
        public IntPtr CacheAssemblyAndGetAssemblyHandle(Assembly assembly, string assemblyPath)
        {
            // The explicit path applies only when the assembly is not yet cached. An existing
            // entry keeps its earlier path.
            return GetOrAddCacheEntry(assembly, assemblyPath).Handle;
        }

        /// <summary>
        /// Ensure that an assembly is cached and then return the name of that assembly as a pointer to a CoTaskMemUTF8 c-string.
        /// </summary>
        public IntPtr CacheAssemblyAndGetAssemblyNameHandle(Assembly assembly)
        {
            return GetOrAddCacheEntry(assembly).NameIntPtr;
        }

        /// <summary>
        /// Ensure that an assembly is cached and then return the file name of that assembly as a pointer to a CoTaskMemUTF8 c-string.
        /// </summary>
        public IntPtr CacheAssemblyAndGetAssemblyFilenameHandle(Assembly assembly)
        {
            return GetOrAddCacheEntry(assembly).AssemblyPathIntPtr;
        }

        public int CacheAssemblyAndGetTypeDefTableRowCount(Assembly assembly)
        {
            return GetOrAddCacheEntry(assembly).TypeDefTableRowCount;
        }

        /// <summary>
        /// A null or empty path falls back to assembly.Location. The first call for an assembly
        /// fixes its entry.
        /// </summary>
        internal AssemblyCachedInfo GetOrAddCacheEntry(Assembly assembly, string explicitAssemblyPath = "")
        {
            lock (_lock)
            {
                if (!_assemblyCache.TryGetValue(assembly, out var assemblyInfo))
                {
                    assemblyInfo = new AssemblyCachedInfo(assembly, string.IsNullOrEmpty(explicitAssemblyPath) ? assembly.Location : explicitAssemblyPath);
                    _assemblyCache.Add(assembly, assemblyInfo);
                }

                return assemblyInfo;
            }
        }

        /// <summary>
        /// Returns null for an uncached assembly and never creates an entry.
        /// </summary>
        internal AssemblyCachedInfo TryGetCacheEntry(Assembly assembly)
        {
            lock (_lock)
            {
                _assemblyCache.TryGetValue(assembly, out var assemblyInfo);
                return assemblyInfo;
            }
        }

        /// <summary>
        /// Returns 0, after logging, when the runtime cannot expose raw metadata.
        /// </summary>
        internal static unsafe int GetAssemblyTypeDefTableRowCount(Assembly assembly, string assemblyFilename)
        {
            MetadataReader metadataReader = null;
            if (assembly.TryGetRawMetadata(out var metadataBlob, out var size))
                metadataReader = new MetadataReader(metadataBlob, size);

            if (metadataReader == null)
            {
                Logging.Log("Unable to obtain metadata for " + assemblyFilename);
                return 0;
            }

            return metadataReader.GetTableRowCount(TableIndex.TypeDef);
        }

        public void Clear()
        {
            lock (_lock)
            {
                // Disposing frees the handles and strings, so pointers handed out earlier must no
                // longer be used.
                foreach (var cachedInfo in _assemblyCache.Values)
                    cachedInfo.Dispose();

                _assemblyCache.Clear();
            }
        }

        public void Dispose()
        {
            Clear();
        }

        /// <summary>
        /// Assemblies that are not in the cache are skipped.
        /// </summary>
        public void RemoveAssemblies(IEnumerable<Assembly> assemblies)
        {
            lock (_lock)
            {
                foreach (var assembly in assemblies)
                {
                    if (_assemblyCache.TryGetValue(assembly, out var cachedInfo))
                    {
                        // Disposed before removal so the handle and strings are not leaked.
                        // Pointers already given out become invalid.
                        cachedInfo.Dispose();
                        _assemblyCache.Remove(assembly);
                    }
                }
            }
        }

        internal sealed class AssemblyCachedInfo : IDisposable
        {
            /// <summary>
            /// Marks the count as not yet computed. This keeps it distinct from a real count of 0.
            /// </summary>
            const int k_InvalidTypeDefTableRowCount = -1;
            public IntPtr Handle { get; }

            public string Name { get; }

            public IntPtr NameIntPtr { get; }

            public string AssemblyPath { get; }

            public IntPtr AssemblyPathIntPtr { get; }

            int m_TypeDefTableRowCount;
            public int TypeDefTableRowCount
            {
                get
                {
                    // Computed on first read and then kept. A null target returns 0 without
                    // storing it, so later reads try again.
                    if (m_TypeDefTableRowCount == k_InvalidTypeDefTableRowCount)
                    {
                        var assembly = (Assembly)Handle.ToGCHandle().Target;

                        // The handle target can be null for an unloaded assembly.
                        // Simply return zero in that case.
                        if (assembly == null)
                            return 0;

                        m_TypeDefTableRowCount = GetAssemblyTypeDefTableRowCount(assembly, AssemblyPath);
                    }

                    return m_TypeDefTableRowCount;
                }
            }

            public Module Module { get; }

            public AssemblyCachedInfo(Assembly assembly, string assemblyPath)
            {
                // The handle keeps the assembly reachable until Dispose frees it.
                Handle = GCHandle.ToIntPtr(GCHandle.Alloc(assembly));

                Name = assembly.GetName().Name;

                // Use UTF8 encoding
                NameIntPtr = Marshal.StringToCoTaskMemUTF8(Name);

                AssemblyPath = assemblyPath;
                AssemblyPathIntPtr = Marshal.StringToCoTaskMemUTF8(AssemblyPath);
                m_TypeDefTableRowCount = k_InvalidTypeDefTableRowCount;
                // Takes the first of the loaded modules, counting resource modules.
                Module = assembly.GetLoadedModules(true)[0];
            }

            /// <summary>
            /// Frees the handle and both strings. NameIntPtr, AssemblyPathIntPtr and Handle must
            /// not be used afterwards.
            /// </summary>
            public void Dispose()
            {
                var gcHandle = GCHandle.FromIntPtr(Handle);
                gcHandle.Free();
                Marshal.FreeCoTaskMem(NameIntPtr);
                Marshal.FreeCoTaskMem(AssemblyPathIntPtr);
            }

            public override string ToString()
            {
                return $"{Name} at {AssemblyPath}";
            }
        }
    }
}
