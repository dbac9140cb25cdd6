// Stand-in for the native engine: the host that loads the managed scripting runtime. It does the
// host's part of start-up and no more: it builds the callback struct the runtime expects, points
// its slots at the [UnmanagedCallersOnly] methods below, calls the runtime's bootstrapper through
// a function pointer and then each InitCallback_* slot with a table of that area's exact size.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Host;

/// <summary>
/// The host's copy of the runtime's NativeSupportCallbackStruct layout, as a native header would
/// declare it. Bools travel as 4-byte values.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HostNativeSupport
{
    public delegate* unmanaged[Cdecl]<int, int, char*, void> debug_log;
    public delegate* unmanaged[Cdecl]<IntPtr, void> log_exception;
    public delegate* unmanaged[Cdecl]<IntPtr, void> log_fatal;
    public delegate* unmanaged[Cdecl]<int, char*, void> printf_console;
    public delegate* unmanaged[Cdecl]<int, char*, int> log_sticky_warning;
    public delegate* unmanaged[Cdecl]<int, void> remove_sticky_log;
    public HostProfilerCallbacks profiler_callbacks;
    public delegate* unmanaged[Cdecl]<int, char*, int, IntPtr*, int, int> run_precise_assembly_load_context_leak_detection;
    public delegate* unmanaged[Cdecl]<char*, int> is_diagnostic_switch_enabled;
    public delegate* unmanaged[Cdecl]<int> get_alc_leak_detection_mode;
    public delegate* unmanaged[Cdecl]<int, char*, int, byte*, int> get_project_path;
    public delegate* unmanaged[Cdecl]<IntPtr, void> assembly_load_context_unloading;
    public delegate* unmanaged[Cdecl]<IntPtr, void> assembly_load_context_cleanup;
    public delegate* unmanaged[Cdecl]<int, void> set_executing_assembly_loaded_callbacks;
    public delegate* unmanaged[Cdecl]<int, void> set_executing_assembly_unloading_callbacks;
    public delegate* unmanaged[Cdecl]<int> suspend_load_callback_checks;
    public delegate* unmanaged[Cdecl]<int, void> restore_load_callback_checks;
    public delegate* unmanaged[Cdecl]<int, char*, IntPtr, void> core_string_assign_from_pinned_data;
    public sbyte** argv;
    public int argc;
    public int return_handles_from_api;
}

/// <summary>One area's table as the host allocated it and the runtime filled it.</summary>
public sealed record AreaTable(string Name, IntPtr Table, int Size, int FilledSlots)
{
    public int Slots => Size / IntPtr.Size;
}

public static unsafe partial class NativeHost
{
    /// <summary>
    /// The 21 areas in the order of the runtime's InitializationCallbacks table; the tables of the
    /// engine modules' callbacks (each module's NativeFunctionPtrs) follow them in Tables.
    /// </summary>
    public static readonly string[] Areas =
    {
        "NativeSupport", "ArrayInterop", "AssemblyInterop", "AssemblyLoadContextInterop", "ClassInterop",
        "CodeReloadInterop", "DebuggerInterop", "ExceptionInterop", "FieldInterop", "GCHandleInterop", "GCInterop",
        "ImageInterop", "MethodInterop", "ObjectInterop", "ObjectTransferInterop", "RuntimeInterop",
        "ScriptingUtilityInterop", "StackFrameInterop", "StackTraceInterop", "StringInterop", "TypeInterop",
    };

    public static readonly List<string> Log = new();
    public static readonly Dictionary<IntPtr, string> CoreStrings = new();
    public static readonly Dictionary<int, string> StickyWarnings = new();
    public static readonly HashSet<string> DiagnosticSwitches = new();
    public static int AlcLeakDetectionMode;

    public static HostNativeSupport* Support { get; private set; }
    public static IntPtr InitializationCallbacks { get; private set; }
    public static IReadOnlyList<AreaTable> Tables { get; private set; }

    static readonly object s_Lock = new();
    static int s_NextStickyId;

    /// <summary>
    /// Starts the runtime once per process, as the engine does; later calls return the tables of
    /// the first start.
    /// </summary>
    public static IReadOnlyList<AreaTable> Start(string[] argv)
    {
        lock (s_Lock)
        {
            if (Tables != null)
                return Tables;

            Support = (HostNativeSupport*)NativeMemory.AllocZeroed((nuint)sizeof(HostNativeSupport));
            FillSupport(Support, argv);

            var initSize = Areas.Length * IntPtr.Size;
            InitializationCallbacks = (IntPtr)NativeMemory.AllocZeroed((nuint)initSize);
            var bootstrapper = (delegate* unmanaged[Cdecl]<IntPtr, int, void>)RuntimeMethod("Unity.Private.Scripting.Initialization", "InitializationBootstrapper");
            Print($"host: InitializationBootstrapper(table, {initSize})");
            bootstrapper(InitializationCallbacks, initSize);

            var slots = (delegate* unmanaged[Cdecl]<IntPtr, int, void>*)InitializationCallbacks;
            var tables = new List<AreaTable>();
            for (var i = 0; i < Areas.Length; i++)
            {
                var size = i == 0 ? sizeof(HostNativeSupport) : AreaSize(Areas[i]);
                var table = i == 0 ? (IntPtr)Support : (IntPtr)NativeMemory.AllocZeroed((nuint)size);
                slots[i](table, size);
                tables.Add(new AreaTable(Areas[i], table, size, i == 0 ? 0 : CountFilled(table, size)));
            }
            foreach (var module in EngineAssembly.GetTypes().Where(t => t.Name.EndsWith("_ProxyFunctionPointers") && t.GetNestedType("NativeFunctionPtrs", BindingFlags.NonPublic) != null))
            {
                var size = Marshal.SizeOf(module.GetNestedType("NativeFunctionPtrs", BindingFlags.NonPublic));
                var table = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
                module.GetMethod("InitCallbackStruct", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { table, size });
                tables.Add(new AreaTable(module.Name, table, size, CountFilled(table, size)));
            }
            Tables = tables;
            return Tables;
        }
    }

    static Assembly EngineAssembly => typeof(Unity.Private.Scripting.Interop.Extensions).Assembly;

    /// <summary>The address of a runtime method the host calls, as the engine looks it up.</summary>
    public static IntPtr RuntimeMethod(string typeName, string methodName)
    {
        var type = EngineAssembly.GetType(typeName, true);
        return type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).MethodHandle.GetFunctionPointer();
    }

    /// <summary>The size of an area's table, as the engine's header for that area declares it.</summary>
    public static int AreaSize(string area)
        => Marshal.SizeOf(EngineAssembly.GetType($"Unity.Private.Scripting.Interop.{area}CallbackStruct", true));

    public static AreaTable Table(string area) => Tables.First(t => t.Name == area);

    static int CountFilled(IntPtr table, int size)
    {
        var filled = 0;
        for (var i = 0; i < size / IntPtr.Size; i++)
            if (((IntPtr*)table)[i] != IntPtr.Zero)
                filled++;
        return filled;
    }

    static void FillSupport(HostNativeSupport* s, string[] argv)
    {
        s->debug_log = &DebugLog;
        s->log_exception = &LogException;
        s->log_fatal = &LogFatal;
        s->printf_console = &PrintfConsole;
        s->log_sticky_warning = &LogStickyWarning;
        s->remove_sticky_log = &RemoveStickyLog;
        HostProfilerCallbacks.Fill(&s->profiler_callbacks);
        s->run_precise_assembly_load_context_leak_detection = &RunLeakDetection;
        s->is_diagnostic_switch_enabled = &IsDiagnosticSwitchEnabled;
        s->get_alc_leak_detection_mode = &GetAlcLeakDetectionMode;
        s->get_project_path = &GetProjectPath;
        s->assembly_load_context_unloading = &AlcUnloading;
        s->assembly_load_context_cleanup = &AlcCleanup;
        s->set_executing_assembly_loaded_callbacks = &SetExecutingLoaded;
        s->set_executing_assembly_unloading_callbacks = &SetExecutingUnloading;
        s->suspend_load_callback_checks = &SuspendLoadCallbackChecks;
        s->restore_load_callback_checks = &RestoreLoadCallbackChecks;
        s->core_string_assign_from_pinned_data = &CoreStringAssign;
        s->argc = argv.Length;
        s->argv = (sbyte**)NativeMemory.AllocZeroed((nuint)(argv.Length * IntPtr.Size));
        for (var i = 0; i < argv.Length; i++)
            s->argv[i] = (sbyte*)Marshal.StringToCoTaskMemUTF8(argv[i]);
        s->return_handles_from_api = 1;
    }

    public static void Print(string line)
    {
        lock (Log)
            Log.Add(line);
        Console.WriteLine(line);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void DebugLog(int isError, int length, char* message) => Print((isError != 0 ? "error: " : "log: ") + new string(message, 0, length));

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void LogException(IntPtr exception) => Print("exception: " + TakeException(exception));

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void LogFatal(IntPtr exception) => Print("fatal: " + TakeException(exception));

    /// <summary>The runtime hands over a handle per logged exception; the host frees it once read.</summary>
    static object TakeException(IntPtr exception)
    {
        var handle = GCHandle.FromIntPtr(exception);
        var target = handle.Target;
        handle.Free();
        return target;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void PrintfConsole(int length, char* message) => Print("console: " + new string(message, 0, length).TrimEnd('\n'));

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int LogStickyWarning(int length, char* message)
    {
        var text = new string(message, 0, length);
        Print("sticky warning: " + text);
        lock (StickyWarnings)
        {
            StickyWarnings[++s_NextStickyId] = text;
            return s_NextStickyId;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void RemoveStickyLog(int id)
    {
        lock (StickyWarnings)
            StickyWarnings.Remove(id);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int RunLeakDetection(int pathLength, char* path, int count, IntPtr* handles, int precise)
    {
        var alive = 0;
        for (var i = 0; i < count; i++)
            if (GCHandle.FromIntPtr(handles[i]).Target != null)
                alive++;
        Print($"leak detection: {alive} of {count} contexts still alive (report {new string(path, 0, pathLength)})");
        return alive > 0 ? 1 : 0;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int IsDiagnosticSwitchEnabled(char* name) => DiagnosticSwitches.Contains(new string(name)) ? 1 : 0;

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int GetAlcLeakDetectionMode() => AlcLeakDetectionMode;

    /// <summary>Paths under the working directory come back relative to it, in UTF-8.</summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int GetProjectPath(int length, char* path, int bufferSize, byte* buffer)
    {
        var bytes = System.Text.Encoding.UTF8.GetBytes(Path.GetRelativePath(Directory.GetCurrentDirectory(), new string(path, 0, length)));
        if (bytes.Length <= bufferSize)
            bytes.CopyTo(new Span<byte>(buffer, bufferSize));
        return bytes.Length;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void AlcUnloading(IntPtr handle) => Print("context unloading: " + AlcName(handle));

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void AlcCleanup(IntPtr handle) => Print("context cleaned up");

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void SetExecutingLoaded(int executing) { }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void SetExecutingUnloading(int executing) { }

    static int s_LoadCallbackChecks = 1;

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static int SuspendLoadCallbackChecks()
    {
        var previous = s_LoadCallbackChecks;
        s_LoadCallbackChecks = 0;
        return previous;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void RestoreLoadCallbackChecks(int previous) => s_LoadCallbackChecks = previous;

    /// <summary>The host's core strings live in this table, keyed by the address the runtime writes to.</summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void CoreStringAssign(int length, char* chars, IntPtr dst)
    {
        lock (CoreStrings)
            CoreStrings[dst] = new string(chars, 0, length);
    }
}

/// <summary>The host's profiler: markers are numbered by name and their samples counted.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct HostProfilerCallbacks
{
    public delegate* unmanaged[Cdecl]<int, char*, IntPtr> create_marker;
    public delegate* unmanaged[Cdecl]<IntPtr, int, char*, void> begin_sample;
    public delegate* unmanaged[Cdecl]<IntPtr, void> end_sample;

    public static readonly List<string> Markers = new();
    public static readonly Dictionary<string, int> Samples = new();

    public static void Fill(HostProfilerCallbacks* callbacks)
    {
        callbacks->create_marker = &CreateMarker;
        callbacks->begin_sample = &BeginSample;
        callbacks->end_sample = &EndSample;
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static IntPtr CreateMarker(int length, char* name)
    {
        lock (Markers)
        {
            Markers.Add(new string(name, 0, length));
            return Markers.Count;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void BeginSample(IntPtr marker, int length, char* metadata)
    {
        lock (Markers)
        {
            var name = Markers[(int)marker - 1];
            Samples[name] = Samples.GetValueOrDefault(name) + 1;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void EndSample(IntPtr marker) { }
}
