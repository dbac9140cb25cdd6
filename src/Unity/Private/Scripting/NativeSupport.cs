/*
 * Takes a native callback table from the host, checks that its size matches the managed struct
 * layout, stores the pointer, and then sets up profiling, lifecycle hooks and runtime
 * initialization from it. InitManaged later copies the string-assign function pointer, the
 * handle-mode flag and argc/argv out of that stored table, and does nothing if Initialize never
 * ran. Command-line arguments are written into a non-public Environment field through reflection.
 * OverrideOptions sets the same two options directly. SizeOfType measures any Type by closing a
 * generic helper over it at runtime.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;

namespace Unity.Private.Scripting
{
    internal static partial class NativeSupport
    {
        private static unsafe NativeSupportCallbackStruct* s_HostStructNative;

        public static bool ReturnHandlesFromAPI => s_ReturnHandlesFromApi;

        static unsafe delegate* unmanaged[Cdecl]<int, char*, System.IntPtr, void> s_CoreStringAssignFromPinnedData = null;
        static bool s_ReturnHandlesFromApi = true;

        internal static unsafe void Initialize(NativeSupportCallbackStruct* functionStructNative, int structSizeNative)
        {
            // A size mismatch means the managed and native struct definitions disagree, so every
            // field read through the pointer would be misaligned.
            if (Marshal.SizeOf<NativeSupportCallbackStruct>() != structSizeNative)
                throw new Exception($"Invalid struct size for {nameof(NativeSupportCallbackStruct)}, Managed was {Marshal.SizeOf<NativeSupportCallbackStruct>()} and Native was {structSizeNative}");

            // The pointer must be stored before the next line, which reads profiler_callbacks
            // through it.
            NativeSupport.s_HostStructNative = functionStructNative;
            Unity.Scripting.Profiling.Profiling.Initialize(s_HostStructNative->profiler_callbacks);

            Unity.Scripting.LifecycleManagement.BindingsCheckHooks.Set(&Lifecycle.SuspendLoadCallbackChecks, &Lifecycle.RestoreLoadCallbackChecks);
            // Runtime initialization runs last, once the table, profiler and lifecycle hooks are
            // in place.
            Initialization.ManagedRuntimeInitialization();
        }

        internal static unsafe void InitManaged()
        {
            if (NativeSupport.s_HostStructNative == null) return; // guard against tests, where we can't just use the attribute to say "don't run me".

            s_CoreStringAssignFromPinnedData = NativeSupport.s_HostStructNative->core_string_assign_from_pinned_data;
            // Any nonzero native value counts as true.
            s_ReturnHandlesFromApi = NativeSupport.s_HostStructNative->return_handles_from_api != 0;

            var argc = NativeSupport.s_HostStructNative->argc;
            var argvPtr = NativeSupport.s_HostStructNative->argv;

            SetCommandLineArgs(argc, argvPtr);
        }

        private static unsafe void SetCommandLineArgs(int argc, sbyte** argvPtr)
        {
            // With a null argv, Environment's arguments stay as they were and argc is ignored.
            if (argvPtr == null)
                return;

            var args = new string[argc];
            // argv must hold at least argc valid null-terminated strings; each one becomes a
            // managed string.
            for (var i = 0; i < argc; ++i)
                args[i] = new string(*(argvPtr + i));

            // Looks up a non-public static field by name, so a runtime without it makes this
            // method throw rather than silently skip.
            var s_commandLineArgs = typeof(Environment).GetField("s_commandLineArgs", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            if (s_commandLineArgs == null)
                throw new ArgumentException($"Unable to locate field {nameof(s_commandLineArgs)} on {typeof(Environment)}");

            // The null target is used because the field is static.
            s_commandLineArgs.SetValue(null, args);
        }

        internal static unsafe void OverrideOptions(delegate* unmanaged[Cdecl]<int, char*, IntPtr, void> coreStringAssignFromPinnedData, bool returnHandlesFromAPI)
        {
            // Replaces whatever InitManaged copied from the host table; the values are stored
            // exactly as given.
            s_CoreStringAssignFromPinnedData = coreStringAssignFromPinnedData;
            s_ReturnHandlesFromApi = returnHandlesFromAPI;
        }

        public static partial class Diagnostics
        {
            public static string CreateAssemblyLoadContextLeakReportPath()
            {
                // The name carries the process ID and a UTC timestamp to the millisecond, so runs
                // and processes don't collide; the file goes under Logs in the current directory.
                string fileName = $"ALCLeaks-{Environment.ProcessId}-{DateTime.UtcNow:yyyyMMdd-HHmmss-fff}.json";
                return Path.Combine(Directory.GetCurrentDirectory(), "Logs", fileName);
            }

            public static unsafe bool RunAssemblyLoadContextLeakDetection(List<IntPtr> assemblyLoadContextWeakHandles)
            {
                // Uses a freshly timestamped report path and passes false as the final flag.
                return RunAssemblyLoadContextLeakDetection(assemblyLoadContextWeakHandles, CreateAssemblyLoadContextLeakReportPath(), false);
            }
        }

        // helper class that works around the fact that Marshal.SizeOf<T> will fail for non-blittable
        // types that don't have a [StructLayout] attribute on them.  The trick is to forward to a generic method
        // and use Unsafe.SizeOf<T>().
        abstract class SizeOfHelper
        {
            public abstract int SizeOf();
        }

        class SizeOfHelper<T> : SizeOfHelper
        {
            public override int SizeOf()
            {
                // For a reference type T this gives the size of a reference, not of the object.
                return Unsafe.SizeOf<T>();
            }
        }

        public static int SizeOfType(Type t)
        {
            // A null type yields 0 instead of throwing.
            if (t == null)
                return 0;

            // MakeGenericType throws for types that can't be generic arguments, such as pointer or
            // by-ref types; otherwise the size comes back through a virtual call without knowing t
            // at compile time.
            var sizeOfHelperType = typeof(SizeOfHelper<>).MakeGenericType(t);
            var sizeOfHelper = (SizeOfHelper)Activator.CreateInstance(sizeOfHelperType);
            return sizeOfHelper.SizeOf();
        }
    }
}
