/*
 * Exposes the code reload manager and the lifecycle scope transitions to native code as cdecl
 * entry points. Native code first calls create_codereload_manager with a Configuration struct. The
 * path strings are decoded from UTF-8, a CodeReloadInstance is built, and a GCHandle pointer to it
 * is returned. Every per-instance call passes that pointer back, and
 * GetCodeReloadInstanceFromIntPtr turns it into the instance again. Building an instance installs
 * its DependencyOrderedNativeCallbackProvider on the lifecycle controller, and
 * destroy_codereload_manager disposes the instance, restores the earlier provider and frees the
 * handle. The scope enter/exit functions take no handle and forward to one static
 * CodeReloadLifecycleController, and each _native wrapper logs any exception as fatal before
 * rethrowing it.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using System.Text;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;
using Unity.Private.Scripting.CodeReload;
using Unity.Scripting;
using Unity.Scripting.GeneratorApi;
using Unity.Scripting.LifecycleManagement;

namespace Unity.Private.Scripting.Interop;

[NativeCallbacks(GeneratorTypeSystem.ScriptingCoreTypes, "codereload")]
internal static partial class CodeReloadInterop
{
    /// <summary>
    /// Holds the objects owned by one natively created manager, plus the provider swap it performs;
    /// the strong GCHandle from create_codereload_manager keeps it alive until
    /// destroy_codereload_manager frees that handle.
    /// </summary>
    private sealed class CodeReloadInstance : IDisposable
    {
        /// <summary>
        /// The provider that was installed before this instance replaced it, as returned by
        /// SetDependency_NativeCallbackProvider, kept so Dispose can put it back.
        /// </summary>
        private readonly INativeCallbackProvider _previousNativeCallbackProvider;
        /// <summary>
        /// Registry that the register_*_handler entry points add native enter/exit handlers to; the
        /// constructor makes it the lifecycle controller's active provider.
        /// </summary>
        public DependencyOrderedNativeCallbackProvider NativeCallbackProvider { get; }
        public CodeReloadManager CodeReloadManager { get; }
        /// <summary>
        /// Reached from stop_startup_jit_recording through the handle, and also handed to
        /// CodeReloadManager, which gets the same object.
        /// </summary>
        public StartupJit.IStartupJitWarmup StartupJitWarmup { get; }

        public CodeReloadInstance(bool defaultOnly, bool isSourceBuild, bool recordStartupJitProfile,
            string managedBclPath, string managedScriptingCorePath, string userAssembliesPath,
            UnityNativeLibraryResolver.UnmanagedPathResolverDelegate nativePluginLoadFunction)
        {
            NativeCallbackProvider = new DependencyOrderedNativeCallbackProvider();
            // Created before the manager because CodeReloadManager takes the warmup as a
            // constructor argument.
            StartupJitWarmup = StartupJit.StartupJitWarmup.Create(userAssembliesPath, managedScriptingCorePath, recordStartupJitProfile);
            CodeReloadManager = new CodeReloadManager(defaultOnly, isSourceBuild, managedBclPath, managedScriptingCorePath, userAssembliesPath,
             nativePluginLoadFunction, StartupJitWarmup);
            // Done last, so if creating the warmup or the manager throws, the lifecycle controller
            // keeps its old provider and nothing needs undoing.
            _previousNativeCallbackProvider = LifecycleController.Instance.SetDependency_NativeCallbackProvider(NativeCallbackProvider);
        }

        /// <summary>
        /// Disposes the manager first and only then restores the earlier provider, so the
        /// instance's provider stays installed while the manager is being torn down; the restore is
        /// skipped when no earlier provider was recorded.
        /// </summary>
        public void Dispose()
        {
            CodeReloadManager.Dispose();
            if (_previousNativeCallbackProvider is not null)
            {
                LifecycleController.Instance.SetDependency_NativeCallbackProvider(_previousNativeCallbackProvider);

            }
        }
    }

    /// <summary>
    /// Profiler marker names are the enter or exit prefix joined directly to a scope name, e.g.
    /// "LifeCycle." + "Enter" + "AssemblyLoaded" gives "LifeCycle.EnterAssemblyLoaded", with no
    /// separator before the scope name.
    /// </summary>
    private const string ProfilerMarkerPrefix = "LifeCycle.";
    private const string EnterProfilerMarkerPrefix = $"{ProfilerMarkerPrefix}Enter";
    private const string ExitProfilerMarkerPrefix = $"{ProfilerMarkerPrefix}Exit";
    /// <summary>
    /// Shared by the whole process rather than by one CodeReloadInstance; the static constructor
    /// creates it.
    /// </summary>
    private static readonly ScriptingCoreDebug ScriptingCoreDebug;
    /// <summary>
    /// The single controller that all the scope enter/exit entry points drive, whichever
    /// CodeReloadInstance exists at the time.
    /// </summary>
    private static readonly CodeReloadLifecycleController CodeReloadLifecycleController;

    /// <summary>
    /// Runs before any static method of this class executes, so the debug object is published and
    /// the controller exists before native code can reach any entry point.
    /// </summary>
    static CodeReloadInterop()
    {
        ScriptingCoreDebug = new ScriptingCoreDebug();
        CodeReloadLifecycleController = new CodeReloadLifecycleController();
        // Publishes the same instance kept in the field, so the global Debug accessor and this
        // class share one object.
        global::Unity.Scripting.Debug.ScriptingCoreDebug = ScriptingCoreDebug;
    }

    /// <summary>
    /// The scope functions from here to clear_cache_between_code_loads take no handle and add no
    /// checks; the order and pairing of the enter/exit calls is up to the native caller and to the
    /// controller.
    /// </summary>
    public static void enter_code_loaded_scope()
    {
        CodeReloadLifecycleController.EnterCodeLoadedScope();
    }
    public static void enter_entities_world_scope()
    {
        CodeReloadLifecycleController.EnterEntitiesWorldScope();
    }

    public static void exit_entities_world_scope()
    {
        CodeReloadLifecycleController.ExitEntitiesWorldScope();
    }
    public static void enter_code_initialized_scope()
    {
        CodeReloadLifecycleController.EnterCodeInitializedScope();
    }
    public static void enter_entities_systems_scope()
    {
        CodeReloadLifecycleController.EnterEntitiesSystemsScope();
    }
    public static void exit_entities_systems_scope()
    {
        CodeReloadLifecycleController.ExitEntitiesSystemsScope();
    }
    public static void exit_code_initialized_scope()
    {
        CodeReloadLifecycleController.ExitCodeInitializedScope();
    }
    public static void exit_code_loaded_scope()
    {
        CodeReloadLifecycleController.ExitCodeLoadedScope();
    }
    /// <summary>
    /// Forwards to the shared controller like the scope functions, so it also does not depend on
    /// any manager handle.
    /// </summary>
    public static void clear_cache_between_code_loads()
    {
        CodeReloadLifecycleController.ClearCacheBetweenCodeLoads();
    }

    /// <summary>
    /// An invalid handle throws from GetCodeReloadInstanceFromIntPtr before the warmup is touched;
    /// waitForSave is passed through unchanged.
    /// </summary>
    public static void stop_startup_jit_recording(IntPtr codeReloadInstanceGcHandle, bool waitForSave)
    {
        var codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        codeReloadInstance.StartupJitWarmup.StopRecording(waitForSave);
    }

    /// <summary>
    /// Read directly through the pointer passed to create_codereload_manager_native, so the field
    /// order and field types make up the layout the native side must write. The path fields point
    /// to NUL-terminated UTF-8 strings, and the last field is a function pointer.
    /// </summary>
    public unsafe struct Configuration
    {
        public bool defaultOnly;
        public bool isSourceBuild;
        public bool recordStartupJitProfile;
        public IntPtr managedBclPathPtr;
        public IntPtr managedScriptingCorePathPtr;
        public IntPtr userAssembliesPathPtr;
        public IntPtr nativePluginLoadFunctionPtr;
    }

    /// <summary>
    /// A null path pointer makes PtrToStringUTF8 return null, and the code replaces that with an
    /// empty string. The result is a strong GCHandle, so the instance is not collected until
    /// destroy_codereload_manager frees it, and native code must keep the pointer for every
    /// per-instance call.
    /// </summary>
    public static unsafe IntPtr create_codereload_manager([NativeType("const void*")] Configuration* configuration)
    {
        var managedBclPath = Marshal.PtrToStringUTF8(configuration->managedBclPathPtr) ?? string.Empty;
        var managedScriptingCorePath =
            Marshal.PtrToStringUTF8(configuration->managedScriptingCorePathPtr) ?? string.Empty;
        var userAssembliesPath = Marshal.PtrToStringUTF8(configuration->userAssembliesPathPtr) ?? string.Empty;
        // Turns the native plugin loader function pointer into a managed delegate that
        // CodeReloadManager receives for resolving native libraries.
        var nativePluginLoadFunction =
            Marshal.GetDelegateForFunctionPointer<UnityNativeLibraryResolver.UnmanagedPathResolverDelegate>(configuration->nativePluginLoadFunctionPtr);
        return GCHandle.ToIntPtr(GCHandle.Alloc(
            new CodeReloadInstance(configuration->defaultOnly, configuration->isSourceBuild,
            configuration->recordStartupJitProfile, managedBclPath, managedScriptingCorePath,
            userAssembliesPath, nativePluginLoadFunction)));
    }

    /// <summary>
    /// Returns quietly for a zero pointer or a handle that is no longer allocated. The instance is
    /// disposed only when the target really is a CodeReloadInstance, but the handle is freed
    /// whatever it points to.
    /// </summary>
    public static void destroy_codereload_manager(IntPtr codeReloadInstanceGcHandle)
    {
        if (codeReloadInstanceGcHandle == IntPtr.Zero)
        {
            return;
        }

        var handle = GCHandle.FromIntPtr(codeReloadInstanceGcHandle);
        if (!handle.IsAllocated)
        {
            return;
        }

        if (handle.Target is CodeReloadInstance codeReloadInstance)
        {
            codeReloadInstance.Dispose();
        }

        // Once freed, the pointer no longer refers to the instance, so any later call with it,
        // including another destroy, cannot reach the object.
        handle.Free();
    }

    /// <summary>
    /// Keeps the native order: entry i becomes element i, so a sorted input stays sorted. A length
    /// of zero passes null rather than an empty array, and a null entry becomes an empty string,
    /// e.g. ["A", null] becomes {"A", ""}.
    /// </summary>
    public static unsafe void set_topologically_sorted_registered_assembly_names(IntPtr codeReloadInstanceGcHandle,
        [NativeType("const char**")] IntPtr* registeredAssemblyNames, int registeredAssemblyNamesLength)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (registeredAssemblyNamesLength == 0)
        {
            codeReloadInstance.CodeReloadManager.SetTopologicallySortedRegisteredAssemblyNames(null);
            return;
        }

        var managedAssemblies = new string[registeredAssemblyNamesLength];
        for (var i = 0; i < managedAssemblies.Length; i++)
        {
            managedAssemblies[i] = Marshal.PtrToStringUTF8(registeredAssemblyNames[i]) ?? string.Empty;
        }
        codeReloadInstance.CodeReloadManager.SetTopologicallySortedRegisteredAssemblyNames(managedAssemblies);
    }

    /// <summary>
    /// Uses the same conversion as the method above: zero length gives null, and each UTF-8 entry
    /// maps to its own slot.
    /// </summary>
    public static unsafe void set_assembly_bundles_paths(IntPtr codeReloadInstanceGcHandle, [NativeType("const char**")] IntPtr* assemblyBundlesPaths,
        int assemblyBundlesPathsLength)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (assemblyBundlesPathsLength == 0)
        {
            codeReloadInstance.CodeReloadManager.SetAssemblyBundlesPaths(null);
            return;
        }

        var managedBundlePaths = new string[assemblyBundlesPathsLength];
        for (var i = 0; i < managedBundlePaths.Length; i++)
        {
            managedBundlePaths[i] = Marshal.PtrToStringUTF8(assemblyBundlesPaths[i]) ?? string.Empty;
        }
        codeReloadInstance.CodeReloadManager.SetAssemblyBundlesPaths(managedBundlePaths);
    }

    /// <summary>
    /// Same conversion again; the manager gets null, not an empty array, when native code passes no
    /// paths.
    /// </summary>
    public static unsafe void set_managed_plugin_paths(IntPtr codeReloadInstanceGcHandle,
        [NativeType("const char**")] IntPtr* assemblyPaths, int assemblyPathsLength)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (assemblyPathsLength == 0)
        {
            codeReloadInstance.CodeReloadManager.SetManagedPluginPaths(null);
            return;
        }

        var managedAssemblies = new string[assemblyPathsLength];
        for (var i = 0; i < managedAssemblies.Length; i++)
        {
            managedAssemblies[i] = Marshal.PtrToStringUTF8(assemblyPaths[i]) ?? string.Empty;
        }
        codeReloadInstance.CodeReloadManager.SetManagedPluginPaths(managedAssemblies);
    }

    /// <summary>
    /// Zero entries reach SetSafeModeUserAssemblyAllowlist as null; otherwise each name is decoded
    /// in order, with null pointers becoming empty strings.
    /// </summary>
    public static unsafe void set_safe_mode_user_assembly_allowlist(IntPtr codeReloadInstanceGcHandle,
        [NativeType("const char**")] IntPtr* allowedAssemblyNames, int allowlistLength)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (allowlistLength == 0)
        {
            codeReloadInstance.CodeReloadManager.SetSafeModeUserAssemblyAllowlist(null);
            return;
        }

        var allowlist = new string[allowlistLength];
        for (var i = 0; i < allowlist.Length; i++)
        {
            allowlist[i] = Marshal.PtrToStringUTF8(allowedAssemblyNames[i]) ?? string.Empty;
        }
        codeReloadInstance.CodeReloadManager.SetSafeModeUserAssemblyAllowlist(allowlist);
    }

    public static unsafe void set_user_assembly_validation_options(IntPtr codeReloadInstanceGcHandle,
        [NativeType("const char**")] IntPtr* unvalidatedAssemblyPaths, int unvalidatedAssemblyPathsLength)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        // Uses the shared helper, so the rule that zero length gives null matches the hand-written
        // loops above.
        codeReloadInstance.CodeReloadManager.SetUserAssemblyValidationOptions(ToStringArray(unvalidatedAssemblyPaths, unvalidatedAssemblyPathsLength));
    }

    /// <summary>
    /// Converts length pointers to NUL-terminated UTF-8 strings into managed strings in the same
    /// order. Length zero returns null without reading the pointer, and a null entry becomes an
    /// empty string.
    /// </summary>
    private static unsafe string[]? ToStringArray(IntPtr* strings, int length)
    {
        if (length == 0)
        {
            return null;
        }

        var managedAssemblies = new string[length];
        for (var i = 0; i < managedAssemblies.Length; i++)
        {
            managedAssemblies[i] = Marshal.PtrToStringUTF8(strings[i]) ?? string.Empty;
        }

        return managedAssemblies;
    }
    
    /// <summary>
    /// The flags and the level are forwarded unchanged; the _native wrapper has already turned the
    /// byte flags into bool.
    /// </summary>
    public static void begin_reload(IntPtr codeReloadInstanceGcHandle, bool safeMode, int reloadLevel, bool manualReloadEnd)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        codeReloadInstance.CodeReloadManager.BeginReload(safeMode, reloadLevel, manualReloadEnd);
    }

    public static void end_reload(IntPtr codeReloadInstanceGcHandle)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        codeReloadInstance.CodeReloadManager.EndReload();
    }

    /// <summary>
    /// Registers native enter/exit callbacks for the code reload scope. The identifier and the
    /// dependency names are read by explicit byte length as UTF-8, so they need no NUL terminator.
    /// A null or zero-length identifier throws. A dependencyCount of zero gives an empty dependency
    /// array, not null.
    /// </summary>
    public static unsafe void register_codereload_handler(IntPtr codeReloadInstanceGcHandle, [NativeType("void *")] IntPtr nativeInvocationContext,
        [NativeType("const char*")] sbyte* identifierName, int identifierNameLength,
        [NativeType("LifecycleEventFuncPtr")] IntPtr enterCodeReloadCallback,
        [NativeType("LifecycleEventFuncPtr")] IntPtr exitCodeReloadCallback, [NativeType("const char**")] sbyte** dependencyNames,
        int* dependencyNamesLengths, int dependencyCount)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (identifierName == null || identifierNameLength == 0)
        {
            // Thrown for an empty name as well as a null pointer, because a handler is registered
            // under this identifier.
            throw new ArgumentNullException(nameof(identifierName), "identifierName is null or empty, each callback must have a name identifying it");
        }

        var identifierNameString = new string(identifierName, 0, identifierNameLength, Encoding.UTF8);
        var dependencies = new string[dependencyCount];
        for (int i = 0; i < dependencies.Length; i++)
        {
            // Element i of dependencyNames is read with the length at the same index in
            // dependencyNamesLengths, so the two native arrays must line up one to one.
            dependencies[i] = new string((sbyte*)*(dependencyNames + i), 0, dependencyNamesLengths[i], Encoding.UTF8);
        }
        // Each callback is wrapped together with the shared context pointer and its profiler
        // marker name. A zero callback pointer becomes null, so a handler may supply only an enter
        // or only an exit callback.
        codeReloadInstance.NativeCallbackProvider.RegisterNativeLifecycleEventHandlers(identifierNameString,
            CodeReloadScope.ScopeName, nativeInvocationContext, CreateDelegate(nativeInvocationContext, exitCodeReloadCallback, $"{ExitProfilerMarkerPrefix}{CodeReloadScope.ScopeName}"), CreateDelegate(nativeInvocationContext, enterCodeReloadCallback, $"{EnterProfilerMarkerPrefix}{CodeReloadScope.ScopeName}"), dependencies);
    }

    /// <summary>
    /// Same decoding and validation as register_codereload_handler, but for the assembly load
    /// context loaded event.
    /// </summary>
    public static unsafe void register_alc_loaded_handler(IntPtr codeReloadInstanceGcHandle, [NativeType("void *")] IntPtr nativeInvocationContext,
        [NativeType("const char*")] sbyte* identifierName, int identifierNameLength,
        [NativeType("LifecycleEventFuncPtr")] IntPtr enterAssemblyLoadedCallback,
        [NativeType("LifecycleEventFuncPtr")] IntPtr exitAssemblyLoadedCallback, [NativeType("const char**")] sbyte** dependencyNames,
        int* dependencyNamesLengths, int dependencyCount)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (identifierName == null || identifierNameLength == 0)
        {
            throw new ArgumentNullException(nameof(identifierName), "identifierName is null or empty, each callback must have a name identifying it");
        }

        var identifierNameString = new string(identifierName, 0, identifierNameLength, Encoding.UTF8);
        var dependencies = new string[dependencyCount];
        for (int i = 0; i < dependencies.Length; i++)
        {
            dependencies[i] = new string((sbyte*)*(dependencyNames + i), 0, dependencyNamesLengths[i], Encoding.UTF8);
        }
        // The scope is the literal "AssemblyLoaded", and the same literal is the marker suffix,
        // e.g. "LifeCycle.ExitAssemblyLoaded" for the exit callback.
        codeReloadInstance.NativeCallbackProvider.RegisterNativeLifecycleEventHandlers(identifierNameString,
            "AssemblyLoaded", nativeInvocationContext, CreateDelegate(nativeInvocationContext, enterAssemblyLoadedCallback, $"{EnterProfilerMarkerPrefix}AssemblyLoaded"),
            CreateDelegate(nativeInvocationContext, exitAssemblyLoadedCallback, $"{ExitProfilerMarkerPrefix}AssemblyLoaded"), dependencies);
    }

    /// <summary>
    /// Same decoding and validation as register_codereload_handler, registered under
    /// InnerCodeReloadScope.ScopeName.
    /// </summary>
    public static unsafe void register_inner_codereload_handler(IntPtr codeReloadInstanceGcHandle, [NativeType("void *")] IntPtr nativeInvocationContext,
        [NativeType("const char*")] sbyte* identifierName, int identifierNameLength,
        [NativeType("LifecycleEventFuncPtr")] IntPtr enterInnerCodeReloadCallback,
        [NativeType("LifecycleEventFuncPtr")] IntPtr exitInnerCodeReloadCallback, [NativeType("const char**")] sbyte** dependencyNames,
        int* dependencyNamesLengths, int dependencyCount)
    {
        CodeReloadInstance codeReloadInstance = GetCodeReloadInstanceFromIntPtr(codeReloadInstanceGcHandle);
        if (identifierName == null || identifierNameLength == 0)
        {
            throw new ArgumentNullException(nameof(identifierName), "identifierName is null or empty, each callback must have a name identifying it");
        }

        var identifierNameString = new string(identifierName, 0, identifierNameLength, Encoding.UTF8);
        var dependencies = new string[dependencyCount];
        for (int i = 0; i < dependencies.Length; i++)
        {
            dependencies[i] = new string((sbyte*)*(dependencyNames + i), 0, dependencyNamesLengths[i], Encoding.UTF8);
        }
        codeReloadInstance.NativeCallbackProvider.RegisterNativeLifecycleEventHandlers(identifierNameString,
            InnerCodeReloadScope.ScopeName, nativeInvocationContext, CreateDelegate(nativeInvocationContext, exitInnerCodeReloadCallback, $"{ExitProfilerMarkerPrefix}{InnerCodeReloadScope.ScopeName}"), CreateDelegate(nativeInvocationContext, enterInnerCodeReloadCallback, $"{EnterProfilerMarkerPrefix}{InnerCodeReloadScope.ScopeName}"), dependencies);
    }

    /// <summary>
    /// Returns null for a zero function pointer rather than wrapping it. Otherwise it pairs the
    /// delegate with the native context pointer and the marker name used when the callback runs.
    /// </summary>
    private static DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>? CreateDelegate(IntPtr nativeInvocationContext, IntPtr callback, string subsystemIdentifier)
    {
        if (callback != IntPtr.Zero)
        {
            return new DelegateWithContext<INativeCallbackProvider.LifecycleNativeDelegate>(nativeInvocationContext,
                Marshal.GetDelegateForFunctionPointer<INativeCallbackProvider.LifecycleNativeDelegate>(callback), subsystemIdentifier);
        }

        return null;
    }

    /// <summary>
    /// Every per-instance entry point resolves its handle here. A zero pointer throws
    /// ArgumentNullException, and a handle whose target is another type or null throws
    /// ArgumentException naming that type (empty when the target is null).
    /// </summary>
    private static CodeReloadInstance GetCodeReloadInstanceFromIntPtr(IntPtr codeReloadInstanceGcHandle)
    {
        if (codeReloadInstanceGcHandle == IntPtr.Zero)
        {
            throw new ArgumentNullException(nameof(codeReloadInstanceGcHandle), $"GcHandle IntPtr is zero, expected a valid GcHandle to a {nameof(CodeReloadManager)}");
        }

        var handle = GCHandle.FromIntPtr(codeReloadInstanceGcHandle);
        if (handle.Target is CodeReloadInstance codeReloadInstance)
        {
            return codeReloadInstance;
        }

        throw new ArgumentException($"GcHandle IntPtr was not a valid GcHandle to an {nameof(CodeReloadManager)} instead was {handle.Target?.GetType().FullName}", nameof(codeReloadInstanceGcHandle));
    }


    /// <summary>
    /// UnmanagedCallersOnly methods take only blittable parameters, so the flags arrive as bytes
    /// and any nonzero value counts as true, e.g. manualReloadEnd 2 becomes true. Any exception is
    /// logged as fatal and then rethrown.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void begin_reload_native(IntPtr codeReloadInstanceGcHandle, byte safeMode, int reloadLevel,
        byte manualReloadEnd)
    {
        try
        {
            begin_reload(codeReloadInstanceGcHandle, safeMode != 0, reloadLevel, manualReloadEnd != 0);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// Needs no handle, matching clear_cache_between_code_loads, which uses only the shared
    /// controller.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void clear_cache_between_code_loads_native()
    {
        try
        {
            clear_cache_between_code_loads();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// The Configuration pointer is already blittable and is passed through as is; the returned
    /// IntPtr is the GCHandle that native code hands back to every later call.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe IntPtr create_codereload_manager_native(Configuration* configuration)
    {
        try
        {
            return create_codereload_manager(configuration);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// Takes the same handle that create_codereload_manager_native returned; a zero pointer returns
    /// without doing anything.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void destroy_codereload_manager_native(IntPtr codeReloadInstanceGcHandle)
    {
        try
        {
            destroy_codereload_manager(codeReloadInstanceGcHandle);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// Resolves the handle before ending the reload, so a stale or zero pointer is logged as fatal
    /// here.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void end_reload_native(IntPtr codeReloadInstanceGcHandle)
    {
        try
        {
            end_reload(codeReloadInstanceGcHandle);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// The scope wrappers below only forward to the handle-free scope functions, each with the same
    /// log-then-rethrow handling.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void enter_code_initialized_scope_native()
    {
        try
        {
            enter_code_initialized_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void enter_code_loaded_scope_native()
    {
        try
        {
            enter_code_loaded_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void enter_entities_systems_scope_native()
    {
        try
        {
            enter_entities_systems_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void enter_entities_world_scope_native()
    {
        try
        {
            enter_entities_world_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void exit_code_initialized_scope_native()
    {
        try
        {
            exit_code_initialized_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void exit_code_loaded_scope_native()
    {
        try
        {
            exit_code_loaded_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void exit_entities_systems_scope_native()
    {
        try
        {
            exit_entities_systems_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void exit_entities_world_scope_native()
    {
        try
        {
            exit_entities_world_scope();
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// All parameters are already blittable pointers and ints, so they are forwarded unchanged to
    /// the managed registration method.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void register_alc_loaded_handler_native(IntPtr codeReloadInstanceGcHandle, IntPtr nativeInvocationContext, sbyte* identifierName, int identifierNameLength, IntPtr enterAssemblyLoadedCallback, IntPtr exitAssemblyLoadedCallback, sbyte** dependencyNames, int* dependencyNamesLengths, int dependencyCount)
    {
        try
        {
            register_alc_loaded_handler(codeReloadInstanceGcHandle, nativeInvocationContext, identifierName, identifierNameLength, enterAssemblyLoadedCallback, exitAssemblyLoadedCallback, dependencyNames, dependencyNamesLengths, dependencyCount);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// Same forwarding as the other registration wrappers; the name and dependency checks happen in
    /// register_codereload_handler.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void register_codereload_handler_native(IntPtr codeReloadInstanceGcHandle, IntPtr nativeInvocationContext, sbyte* identifierName, int identifierNameLength,
        IntPtr enterCodeReloadCallback, IntPtr exitCodeReloadCallback, sbyte** dependencyNames, int* dependencyNamesLengths, int dependencyCount)
    {
        try
        {
            register_codereload_handler(codeReloadInstanceGcHandle, nativeInvocationContext, identifierName, identifierNameLength, enterCodeReloadCallback, exitCodeReloadCallback, dependencyNames, dependencyNamesLengths, dependencyCount);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// Same forwarding, for handlers of the inner code reload scope.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    private static unsafe void register_inner_codereload_handler_native(IntPtr codeReloadInstanceGcHandle, IntPtr nativeInvocationContext, sbyte* identifierName, int identifierNameLength, IntPtr enterInnerCodeReloadCallback, IntPtr exitInnerCodeReloadCallback, sbyte** dependencyNames, int* dependencyNamesLengths, int dependencyCount)
    {
        try
        {
            register_inner_codereload_handler(codeReloadInstanceGcHandle, nativeInvocationContext, identifierName, identifierNameLength, enterInnerCodeReloadCallback, exitInnerCodeReloadCallback, dependencyNames, dependencyNamesLengths, dependencyCount);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// The string array pointer and its length go through untouched; decoding happens in
    /// set_assembly_bundles_paths.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void set_assembly_bundles_paths_native(IntPtr codeReloadInstanceGcHandle, IntPtr* assemblyBundlesPaths, int assemblyBundlesPathsLength)
    {
        try
        {
            set_assembly_bundles_paths(codeReloadInstanceGcHandle, assemblyBundlesPaths, assemblyBundlesPathsLength);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void set_managed_plugin_paths_native(IntPtr codeReloadInstanceGcHandle, IntPtr* assemblyPaths, int assemblyPathsLength)
    {
        try
        {
            set_managed_plugin_paths(codeReloadInstanceGcHandle, assemblyPaths, assemblyPathsLength);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void set_safe_mode_user_assembly_allowlist_native(IntPtr codeReloadInstanceGcHandle, IntPtr* allowedAssemblyNames, int allowlistLength)
    {
        try
        {
            set_safe_mode_user_assembly_allowlist(codeReloadInstanceGcHandle, allowedAssemblyNames, allowlistLength);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// Forwards the native order as is; no sorting happens on the managed side of this call.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void set_topologically_sorted_registered_assembly_names_native(IntPtr codeReloadInstanceGcHandle, IntPtr* registeredAssemblyNames, int registeredAssemblyNamesLength)
    {
        try
        {
            set_topologically_sorted_registered_assembly_names(codeReloadInstanceGcHandle, registeredAssemblyNames, registeredAssemblyNamesLength);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// The array length is forwarded unchanged, and a zero length reaches the manager as null
    /// through ToStringArray.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void set_user_assembly_validation_options_native(IntPtr codeReloadInstanceGcHandle, IntPtr* unvalidatedAssemblyPaths, int unvalidatedAssemblyPathsLength)
    {
        try
        {
            set_user_assembly_validation_options(codeReloadInstanceGcHandle, unvalidatedAssemblyPaths, unvalidatedAssemblyPathsLength);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }

    /// <summary>
    /// waitForSave arrives as a byte and any nonzero value means wait, matching how the other byte
    /// flags are converted.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static unsafe void stop_startup_jit_recording_native(IntPtr codeReloadInstanceGcHandle, byte waitForSave)
    {
        try
        {
            stop_startup_jit_recording(codeReloadInstanceGcHandle, waitForSave != 0);
        }
        catch (Exception e)
        {
            NativeSupport.Logging.LogExceptionFatal(e);
            throw;
        }
    }
}
