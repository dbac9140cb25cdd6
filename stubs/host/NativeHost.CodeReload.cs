// Stand-in for the native engine, continued: its part in loading and reloading code, through the
// CodeReloadInterop table. It creates the one code-reload manager of the process, hands it the
// engine's module bundle and the user's, registers its lifecycle handlers (which print) and begins
// reloads. The AssemblyLoaded handler runs each loaded module's initialization, as the engine does.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.CodeReload;
using Unity.Private.Scripting.Interop;

namespace Host;

public static unsafe partial class NativeHost
{
    /// <summary>What the host's lifecycle handlers were handed, in order.</summary>
    public static readonly List<string> Events = new();

    static IntPtr s_Manager;
    static IntPtr s_EngineBundle;

    internal static CodeReloadInteropCallbackStruct* CodeReload => (CodeReloadInteropCallbackStruct*)Table("CodeReloadInterop").Table;

    /// <summary>
    /// The first call creates the manager for the user assemblies directory and loads the engine's
    /// modules, the user bundle and the user assemblies; later calls hand over the bundle and reload.
    /// </summary>
    public static void Load(string userBundle, string userAssembliesPath) => OnMainThread(() =>
    {
        if (s_Manager == IntPtr.Zero)
        {
            var configuration = new CodeReloadInterop.Configuration
            {
                recordStartupJitProfile = true,
                userAssembliesPathPtr = userAssembliesPath == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUTF8(userAssembliesPath),
                nativePluginLoadFunctionPtr = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, IntPtr>)&ResolveNativePlugin,
            };
            s_Manager = CodeReload->create_codereload_manager(&configuration);
            s_EngineBundle = Marshal.StringToCoTaskMemUTF8(WriteEngineBundle());
            RegisterHandler(CodeReload->register_alc_loaded_handler, "Modules", 0, &AssemblyLoaded, &AssemblyUnloaded);
            RegisterHandler(CodeReload->register_codereload_handler, "Engine", 1, &EnterCodeReload, &ExitCodeReload);
            SetBundles(userBundle);
            CodeReload->begin_reload(s_Manager, 0, -1, 0);
            CodeReload->enter_code_loaded_scope();
            return;
        }
        SetBundles(userBundle);
        Reload();
    });

    /// <summary>A reload as the engine runs it after scripts were rebuilt.</summary>
    public static void Reload() => OnMainThread(() =>
    {
        CodeReload->exit_code_loaded_scope();
        CodeReload->clear_cache_between_code_loads();
        CodeReload->begin_reload(s_Manager, 0, -1, 0);
        CodeReload->enter_code_loaded_scope();
    });

    /// <summary>The engine's shutdown: the code leaves its scope and the manager unloads everything.</summary>
    public static void Shutdown() => OnMainThread(() =>
    {
        CodeReload->exit_code_loaded_scope();
        CodeReload->destroy_codereload_manager(s_Manager);
        s_Manager = IntPtr.Zero;
    });

    public static void StopStartupJitRecording() => OnMainThread(() => CodeReload->stop_startup_jit_recording(s_Manager, 1));

    static readonly System.Collections.Concurrent.BlockingCollection<Action> s_MainThreadWork = new();
    static Thread s_MainThread;

    /// <summary>
    /// The engine loads and reloads on its main thread: the contexts' contextual reflection scopes
    /// live in that thread's execution context from one reload to the next.
    /// </summary>
    public static void OnMainThread(Action action)
    {
        lock (s_MainThreadWork)
        {
            if (s_MainThread == null)
            {
                s_MainThread = new Thread(() =>
                {
                    foreach (var work in s_MainThreadWork.GetConsumingEnumerable())
                        work();
                }) { IsBackground = true, Name = "engine main thread" };
                s_MainThread.Start();
            }
        }
        if (Thread.CurrentThread == s_MainThread)
        {
            action();
            return;
        }
        Exception error = null;
        using var done = new ManualResetEventSlim();
        s_MainThreadWork.Add(() =>
        {
            try { action(); }
            catch (Exception e) { error = e; }
            finally { done.Set(); }
        });
        done.Wait();
        if (error != null)
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(error);
    }

    static void SetBundles(string userBundle)
    {
        var paths = userBundle == null ? new[] { s_EngineBundle } : new[] { s_EngineBundle, Marshal.StringToCoTaskMemUTF8(userBundle) };
        fixed (IntPtr* p = paths)
            CodeReload->set_assembly_bundles_paths(s_Manager, p, paths.Length);
    }

    /// <summary>The engine's own modules: here the one assembly that holds them, in the default context.</summary>
    static string WriteEngineBundle()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory("engine-modules").FullName, "modules.json");
        var engine = typeof(CodeReloadInterop).Assembly;
        File.WriteAllText(path, $$"""{ "{{engine.GetName().Name}}": { "IsInitialLoaded": true, "TargetAlc": "default", "Path": "{{engine.Location.Replace("\\", "/")}}" } }""");
        return path;
    }

    static void RegisterHandler(delegate* unmanaged[Cdecl]<IntPtr, IntPtr, sbyte*, int, IntPtr, IntPtr, sbyte**, int*, int, void> register,
        string name, int context, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> enter, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> exit)
    {
        var utf8 = Encoding.UTF8.GetBytes(name);
        fixed (byte* namePtr = utf8)
            register(s_Manager, context, (sbyte*)namePtr, utf8.Length, (IntPtr)enter, (IntPtr)exit, null, null, 0);
    }

    static void Event(string text)
    {
        lock (Events)
            Events.Add(text);
        Print("host: " + text);
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static IntPtr ResolveNativePlugin(IntPtr name) => IntPtr.Zero;

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void AssemblyLoaded(IntPtr context, IntPtr data)
    {
        var loaded = (NativeAssemblyLoadedContext*)data;
        var names = new List<string>();
        for (var i = 0; i < loaded->AssemblyCount; i++)
        {
            names.Add(Marshal.PtrToStringUTF8(loaded->AssemblyNamePointers[i]));
            var assembly = (Assembly)GCHandle.FromIntPtr(loaded->AssemblyGcHandles[i]).Target;
            assembly.GetType("__UnityModuleInitialization")?.GetMethod("Initialize", BindingFlags.Static | BindingFlags.NonPublic)?.Invoke(null, null);
        }
        Event($"loaded {AlcName(loaded->UnityAssemblyLoadContextHandle)}: {string.Join(",", names)}");
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void AssemblyUnloaded(IntPtr context, IntPtr data) => Event($"unloaded {AlcName(((NativeAssemblyLoadedContext*)data)->UnityAssemblyLoadContextHandle)}");

    /// <summary>
    /// The managed objects the engine holds (as its scripted objects), by instance id; a reload
    /// transfers them to the new code and the host holds the new objects after it.
    /// </summary>
    internal static readonly List<ObjectTransferInterop.ObjectTransferRoot> Roots = new();
    static IntPtr s_Transfer;

    static ObjectTransferInteropCallbackStruct* ObjectTransfer => (ObjectTransferInteropCallbackStruct*)Table("ObjectTransferInterop").Table;

    public static void AddRoot(object instance) => Roots.Add(new ObjectTransferInterop.ObjectTransferRoot { InstanceId = (ulong)Roots.Count + 1, InstanceGcHandle = GCHandle.ToIntPtr(GCHandle.Alloc(instance)) });

    /// <summary>A zero handle is no object: the root's type is gone from the new code.</summary>
    public static object Root(int index) => Roots[index].InstanceGcHandle == IntPtr.Zero ? null : GCHandle.FromIntPtr(Roots[index].InstanceGcHandle).Target;

    /// <summary>Before the old code unloads, the engine hands its objects to a transfer context.</summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void EnterCodeReload(IntPtr context, IntPtr data)
    {
        Event("code reload begins");
        if (Roots.Count == 0)
            return;
        s_Transfer = ObjectTransfer->create_codereload_object_transfer();
        var roots = Roots.ToArray();
        fixed (ObjectTransferInterop.ObjectTransferRoot* p = roots)
            ObjectTransfer->register_transfer_roots(s_Transfer, (IntPtr)p, roots.Length);
    }

    /// <summary>After the new code loaded, it takes the transferred objects back and frees the old handles.</summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void ExitCodeReload(IntPtr context, IntPtr data)
    {
        if (s_Transfer != IntPtr.Zero)
        {
            var updated = new ObjectTransferInterop.ObjectTransferRoot[Roots.Count];
            fixed (ObjectTransferInterop.ObjectTransferRoot* p = updated)
                ObjectTransfer->transfer(s_Transfer, ((NativeCodeReloadContext*)data)->ManagedCodeReloadContextHandle, (IntPtr)p, updated.Length);
            ObjectTransfer->destroy_codereload_object_transfer(s_Transfer);
            s_Transfer = IntPtr.Zero;
            for (var i = 0; i < updated.Length; i++)
            {
                if (Roots[i].InstanceGcHandle != IntPtr.Zero)
                    GCHandle.FromIntPtr(Roots[i].InstanceGcHandle).Free();
                Roots[i] = updated[i];
                Event($"transferred root {updated[i].InstanceId}: {Root(i)?.GetType().AssemblyQualifiedName}");
            }
        }
        Event("code reload ends");
    }

    static string AlcName(IntPtr handle) => ((UnityAssemblyLoadContextWrapper)GCHandle.FromIntPtr(handle).Target).Name;
}
