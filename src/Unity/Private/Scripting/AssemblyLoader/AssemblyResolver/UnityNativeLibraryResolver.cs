using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Unity.Scripting;

namespace Unity.Private.Scripting.AssemblyLoader.AssemblyResolver
{
    /// <summary>
    /// Minimal native library resolver for adding Unity resolve path using the native APIs on Editor callback and SafeMode callback and test to use.
    /// The logic here tries to allow all behaviours we have done in the runtime (e.g. windows prefixing with 'lib'), albeit this is mostly designed for our tests to override.
    /// </summary>
    internal sealed class UnityNativeLibraryResolver : INativeLibraryResolver
    {
        private readonly UnmanagedPathResolverDelegate m_UnmanagedPathResolver;

        public UnityNativeLibraryResolver(UnmanagedPathResolverDelegate nativeResolverFunction) => m_UnmanagedPathResolver = nativeResolverFunction;

        /// <summary>
        /// Tries the host callback first, then the assembly's directory. Returns null when both
        /// miss.
        /// </summary>
        public string Resolve(Assembly assembly, string unmanagedDllName)
        {
            // If custom resolver fails to resolve custom resolver results, either from the returned string was empty or the unmanagedDllName not exist
            // Matching DllImportSearchPath.AssemblyDirectory here.
            return ResolvePlugin(unmanagedDllName)
                   ?? ResolveNextTo(assembly, unmanagedDllName); // this resolves next to the assembly
        }

        public string ResolvePlugin(string unmanagedDllName)
        {
            var pluginPath = InvokeUnmanagedPathResolver(unmanagedDllName);
            // Note only rooted path is supported here
            if (string.IsNullOrEmpty(pluginPath) || !Path.IsPathRooted(pluginPath))
                return null;

            return pluginPath;
        }

        private static string ResolveNextTo(Assembly assembly, string unmanagedDllName)
        {
            var assemblyDirectory = Path.GetDirectoryName(assembly.GetAssemblyLocation());
            if (string.IsNullOrEmpty(assemblyDirectory))
                return null;

            // Any OS other than Windows and macOS is taken to use .so.
            var extension = OperatingSystem.IsWindows() ? ".dll" : OperatingSystem.IsMacOS() ? ".dylib" : ".so";
            // For "foo", Windows tries foo, foo.dll, then libfoo.dll, and Linux tries foo, then
            // foo.so. A name that already ends in the extension is tried only as given.
            ReadOnlySpan<string> variants = unmanagedDllName.EndsWith(extension, StringComparison.OrdinalIgnoreCase)
                ? [unmanagedDllName]
                : OperatingSystem.IsWindows()
                    ? [unmanagedDllName, unmanagedDllName + extension, "lib" + unmanagedDllName + extension]
                    : [unmanagedDllName, unmanagedDllName + extension];

            // The first existing file wins, so the order above sets priority.
            foreach (var variant in variants)
            {
                var candidatePath = Path.Combine(assemblyDirectory, variant);
                if (File.Exists(candidatePath))
                    return candidatePath;
            }

            return null;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate IntPtr UnmanagedPathResolverDelegate(IntPtr unmanagedDllNamePtr);

        private string InvokeUnmanagedPathResolver(string nativeAssemblyName)
        {
            // Without a callback, ResolvePlugin always returns null.
            if (m_UnmanagedPathResolver == null)
                return null;

            // The UTF-8 copy is freed in finally even if the callback throws. The returned string
            // is copied, and its memory is not released here.
            var arg = Marshal.StringToCoTaskMemUTF8(nativeAssemblyName);
            try
            {
                var resolvedPathPtr = m_UnmanagedPathResolver(arg);
                return resolvedPathPtr == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(resolvedPathPtr);
            }
            finally
            {
                Marshal.FreeCoTaskMem(arg);
            }
        }
    }
}
