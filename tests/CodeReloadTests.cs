using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Host;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Unity.Private.Scripting.AssemblyLoader;
using Unity.Private.Scripting.AssemblyLoader.AssemblyResolver;
using Unity.Private.Scripting.CodeReload;
using Unity.Private.Scripting.Interop;
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.LifecycleManagement.CodeGen;
using Xunit;

namespace Engine.Tests;

/// <summary>
/// The engine's part in loading and reloading, through CodeReloadInterop's table: it fills the
/// Configuration, creates the manager, registers its handlers and begins reloads. Its handlers
/// record what they are handed, and the AssemblyLoaded one runs each loaded module's
/// initialization, as the engine does for the modules it loads.
/// </summary>
internal unsafe sealed class ReloadingHost : IDisposable
{
    public static readonly List<string> Events = new();
    public readonly CodeReloadInteropCallbackStruct* Api;
    readonly IntPtr _manager;

    public ReloadingHost(string bundlePath, string userAssembliesPath)
    {
        Runtime.Start();
        Events.Clear();
        Api = (CodeReloadInteropCallbackStruct*)NativeHost.Table("CodeReloadInterop").Table;
        var configuration = new CodeReloadInterop.Configuration
        {
            userAssembliesPathPtr = Marshal.StringToCoTaskMemUTF8(userAssembliesPath),
            nativePluginLoadFunctionPtr = (IntPtr)(delegate* unmanaged[Cdecl]<IntPtr, IntPtr>)&ResolveNativePlugin,
        };
        _manager = Api->create_codereload_manager(&configuration);
        var bundle = Marshal.StringToCoTaskMemUTF8(bundlePath);
        Api->set_assembly_bundles_paths(_manager, &bundle, 1);

        Register(Api->register_alc_loaded_handler, "Modules", 0, &AssemblyLoaded, &AssemblyUnloaded);
        // "Scripts" (context 2) depends on "Core" (context 1), though registered first.
        Register(Api->register_codereload_handler, "Scripts", 2, &EnterCodeReload, &ExitCodeReload, "Core");
        Register(Api->register_codereload_handler, "Core", 1, &EnterCodeReload, &ExitCodeReload);
    }

    public void Reload() => Api->begin_reload(_manager, 0, -1, 0);

    public void Dispose() => Api->destroy_codereload_manager(_manager);

    void Register(delegate* unmanaged[Cdecl]<IntPtr, IntPtr, sbyte*, int, IntPtr, IntPtr, sbyte**, int*, int, void> register,
        string name, int context, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> enter, delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void> exit,
        params string[] dependencies)
    {
        var utf8 = Encoding.UTF8.GetBytes(name);
        var dependencyNames = dependencies.Select(d => (IntPtr)Marshal.StringToCoTaskMemUTF8(d)).ToArray();
        var dependencyLengths = dependencies.Select(d => Encoding.UTF8.GetByteCount(d)).ToArray();
        fixed (byte* namePtr = utf8)
        fixed (IntPtr* names = dependencyNames)
        fixed (int* lengths = dependencyLengths)
            register(_manager, context, (sbyte*)namePtr, utf8.Length, (IntPtr)enter, (IntPtr)exit, (sbyte**)names, lengths, dependencies.Length);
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
        Events.Add($"loaded {AlcName(loaded->UnityAssemblyLoadContextHandle)}: {string.Join(",", names)}");
    }

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void AssemblyUnloaded(IntPtr context, IntPtr data) => Events.Add($"unloaded {AlcName(((NativeAssemblyLoadedContext*)data)->UnityAssemblyLoadContextHandle)}");

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void EnterCodeReload(IntPtr context, IntPtr data) => Events.Add($"enter reload {context}");

    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
    static void ExitCodeReload(IntPtr context, IntPtr data) => Events.Add($"exit reload {context}");

    static string AlcName(IntPtr handle) => ((UnityAssemblyLoadContextWrapper)GCHandle.FromIntPtr(handle).Target).Name;
}

/// <summary>
/// An engine-side module and a user assembly, built for the test: the user assembly references
/// the module and a library that is nowhere to be found, and registers an [AfterCodeLoaded] and a
/// [BeforeCodeUnloading] method as the generated registration code does.
/// </summary>
public sealed class ReloadFixture : IDisposable
{
    public readonly string Root = Directory.CreateTempSubdirectory("codereload").FullName;
    public string Bundle => Path.Combine(Root, "resolutions.json");
    public string UserAssemblies => Path.Combine(Root, "Library", "ScriptAssemblies");

    public ReloadFixture()
    {
        Directory.CreateDirectory(UserAssemblies);
        var module = Compile(Path.Combine(Root, "Modules"), "Tests.EngineModule", "public static class EngineModule { public static string Name => \"module\"; }");
        Compile(Path.Combine(Root, "Elsewhere"), "MissingLib", "public static class Missing { public static void Use() { } }");
        BuildUserAssembly(1);
        File.WriteAllText(Bundle, """
            {
              "user": { "IsInitialLoaded": true, "TargetAlc": "user", "Path": "Library/ScriptAssemblies/UserScripts.dll" },
              "module": { "IsInitialLoaded": true, "TargetAlc": "unity", "Path": "Modules/Tests.EngineModule.dll" }
            }
            """);
    }

    public void BuildUserAssembly(int version) => Compile(UserAssemblies, "UserScripts", $$"""
        using Unity.Scripting.LifecycleManagement;
        using Unity.Scripting.LifecycleManagement.CodeGen;
        public static class UserScript
        {
            [AfterCodeLoaded] static void AfterLoad() => Unity.Scripting.Debug.Log("UserScripts {{version}}: AfterCodeLoaded " + EngineModule.Name);
            [BeforeCodeUnloading] static void BeforeUnload() => Unity.Scripting.Debug.Log("UserScripts {{version}}: BeforeCodeUnloading");
            static void UsesMissing() => Missing.Use();
            internal static void Register()
            {
                LifecycleMethodRegistration.Register(typeof(AfterCodeLoadedAttribute), typeof(UserScript).Assembly, "UserScript.AfterLoad()", AfterLoad);
                LifecycleMethodRegistration.Register(typeof(BeforeCodeUnloadingAttribute), typeof(UserScript).Assembly, "UserScript.BeforeUnload()", BeforeUnload);
            }
        }
        internal static class __UnityModuleInitialization { static void Initialize() => UserScript.Register(); }
        """, Path.Combine(Root, "Modules", "Tests.EngineModule.dll"), Path.Combine(Root, "Elsewhere", "MissingLib.dll"));

    static string Compile(string directory, string name, string source, params string[] references)
    {
        Directory.CreateDirectory(directory);
        var runtimeDirectory = Path.GetDirectoryName(typeof(object).Assembly.Location);
        var referencePaths = new[] { typeof(object).Assembly.Location, Path.Combine(runtimeDirectory, "System.Runtime.dll"), typeof(LifecycleController).Assembly.Location }.Concat(references);
        var compilation = CSharpCompilation.Create(name, new[] { CSharpSyntaxTree.ParseText(source) },
            referencePaths.Select(p => MetadataReference.CreateFromFile(p)), new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
        var path = Path.Combine(directory, name + ".dll");
        using (var stream = new MemoryStream())
        {
            var result = compilation.Emit(stream);
            Assert.True(result.Success, string.Join("\n", result.Diagnostics));
            File.WriteAllBytes(path, stream.ToArray());
        }
        return path;
    }

    public void Dispose() => Directory.Delete(Root, true);
}

public unsafe class CodeReloadTests : IClassFixture<ReloadFixture>
{
    readonly ReloadFixture _fixture;

    public CodeReloadTests(ReloadFixture fixture) => _fixture = fixture;

    [Fact]
    public void LoadPutsEachAssemblyInItsContextInOrderAndReportsAMissingReference()
    {
        using var host = new ReloadingHost(_fixture.Bundle, _fixture.UserAssemblies);

        host.Reload();

        Assert.Equal(new[]
        {
            "enter reload 2", "enter reload 1",
            "loaded Default: ", "loaded Unity Modules #1: Tests.EngineModule", "loaded User #1: UserScripts",
            "exit reload 1", "exit reload 2",
        }, ReloadingHost.Events);
        Assert.Contains(NativeHost.StickyWarnings.Values, w => w.Contains("UserScripts.dll") && w.EndsWith("\nMissingLib"));
    }

    [Fact]
    public void ReloadRunsTheLifecycleMethodsUnloadsTheOldContextAndReportsALeak()
    {
        using var host = new ReloadingHost(_fixture.Bundle, _fixture.UserAssemblies);
        var log = NativeHost.Log.Count;
        host.Reload();
        host.Api->enter_code_loaded_scope();
        try
        {
            NativeHost.AlcLeakDetectionMode = 2;
            _fixture.BuildUserAssembly(2);
            ReloadingHost.Events.Clear();

            host.Api->exit_code_loaded_scope();
            host.Api->clear_cache_between_code_loads();
            host.Reload();
            host.Api->enter_code_loaded_scope();

            Assert.Equal(new[] { "enter reload 2", "enter reload 1", "unloaded User #1", "loaded User #2: UserScripts", "exit reload 1", "exit reload 2" }, ReloadingHost.Events);
            Assert.Equal(new[] { "log: UserScripts 1: AfterCodeLoaded module", "log: UserScripts 1: BeforeCodeUnloading", "log: UserScripts 2: AfterCodeLoaded module" },
                NativeHost.Log.Skip(log).Where(l => l.StartsWith("log: UserScripts")));
            WaitForLog("code reload 2: every AssemblyLoadContext was collected", log);

            // A context that something still references is reported.
            var kept = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts[^1].Assemblies[0];
            host.Api->exit_code_loaded_scope();
            host.Reload();
            host.Api->enter_code_loaded_scope();
            WaitForLog("leak detection: 1 of 1 contexts still alive", log);
            GC.KeepAlive(kept);
        }
        finally
        {
            host.Api->exit_code_loaded_scope();
            NativeHost.AlcLeakDetectionMode = 0;
        }
    }

    static void WaitForLog(string text, int from = 0)
    {
        string[] Lines() { lock (NativeHost.Log) return NativeHost.Log.Skip(from).ToArray(); }
        for (var i = 0; i < 100 && !Lines().Any(l => l.Contains(text)); i++)
            Thread.Sleep(100);
        Assert.Contains(Lines(), l => l.Contains(text));
    }

    [Fact]
    public void ScheduledLeakDetectionFreesCollectedContextsAndReportsTheLiveOnes()
    {
        Runtime.Start();
        var log = NativeHost.Log.Count;
        var held = new System.Runtime.Loader.AssemblyLoadContext("Held", isCollectible: true);
        using var detector = new LeakDetector { GetDetectionMode = () => Unity.Private.Scripting.AlcLeakDetectionMode.GCTriggered };

        detector.TrackUnloadedAssemblyLoadContexts(new List<GCHandle> { WeakHandleToGarbage(), GCHandle.Alloc(held, GCHandleType.Weak) }, 1);
        for (var i = 0; i < 6; i++)
            GC.Collect();

        WaitForLog("leak detection: 1 of 1 contexts still alive", log);
        GC.KeepAlive(held);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static GCHandle WeakHandleToGarbage() => GCHandle.Alloc(new object(), GCHandleType.Weak);

    static AssemblyResolution Resolution(string name, string version, TargetAlc target)
        => new(true, new AssemblyName($"{name}, Version={version}"), target, $"/{target}/{name}.dll", Guid.Empty, "test");

    [Fact]
    public void DuplicateResolutionsKeepTheLowerContextThenTheHigherVersion()
    {
        var provider = new DuplicateFilteringResolutionsProvider(
            new ListResolutionsProvider(new[] { Resolution("A", "2.0", TargetAlc.User), Resolution("B", "1.0", TargetAlc.Unity) }),
            new ListResolutionsProvider(new[] { Resolution("A", "1.0", TargetAlc.Unity), Resolution("B", "2.0", TargetAlc.Unity), Resolution("B", "3.0", TargetAlc.User) }));

        Assert.Equal(new[] { "A 1.0 Unity", "B 2.0 Unity" },
            provider.GetAssemblyResolutions().Select(r => $"{r.Name.Name} {r.Name.Version} {r.TargetAlc}"));
    }

    [Fact]
    public void AnOverrideNeverMovesAResolutionToALaterContext()
    {
        var resolver = new OverrideResolver(TargetAlc.Unity, new[] { "A", "B" }, new DefaultResolver(new ListResolutionsProvider(new[]
        {
            Resolution("A", "1.0", TargetAlc.Default), Resolution("B", "1.0", TargetAlc.User), Resolution("C", "1.0", TargetAlc.User),
        })));

        Assert.Equal(new[] { TargetAlc.Default, TargetAlc.Unity, TargetAlc.User }, new[] { "A", "B", "C" }.Select(n => resolver.Resolve(n).TargetAlc));
    }

    sealed class TestAssemblyScope(ReadOnlyAssemblyList assemblies) : AssemblyLoadedScopeBase(assemblies);

    sealed class NestingScope(bool allowNested, LifecycleScope inner) : LifecycleScope("Nesting")
    {
        protected override void Enter(ScopeTransitionHelper scopeTransitionHelper)
        {
            AllowNestedTransitions = allowNested;
            LifecycleController.Instance.EnterScope(inner);
        }
    }

    [Fact]
    public void ScopeOrderViolationsAreReported()
    {
        Runtime.Start();
        Assert.Throws<InvalidOperationException>(() => CodeReloadInterop.enter_code_initialized_scope());
        Assert.Throws<InvalidOperationException>(() => CodeReloadInterop.exit_code_loaded_scope());

        var controller = LifecycleController.Instance;
        var refused = new NestingScope(false, new CodeInitializedScope());
        Assert.Throws<InvalidOperationException>(() => controller.EnterScope(refused));
        var inner = new EntitiesSystemsScope();
        var allowed = new NestingScope(true, inner);
        controller.EnterScope(allowed);
        Assert.Throws<InvalidOperationException>(() => controller.EnterScope(allowed));
        controller.ExitScope(inner);
        controller.ExitScope(allowed);
        controller.ExitScope(refused);
        controller.ExpectPresentScope("Nesting", LifecycleScopePresence.Absent);
    }

    [Fact]
    public void LifecycleMethodsRunInTheScopesAssemblyOrderAndAreForgottenOnUnload()
    {
        Runtime.Start();
        Assembly a = typeof(FactAttribute).Assembly, b = typeof(Host.NativeHost).Assembly, c = typeof(CodeReloadTests).Assembly;
        var ordered = new ReadOnlySpan<Assembly>(new[] { a, b, c }).Sort(new[] { c.GetName().Name, a.GetName().Name });
        Assert.Equal(new[] { c, a, b }, ordered);

        var ran = new List<string>();
        foreach (var assembly in new[] { a, b, c })
        {
            LifecycleMethodRegistration.Register(typeof(OnAssemblyLoadedAttribute), assembly, "Loaded", () => ran.Add("loaded " + assembly.GetName().Name));
            LifecycleMethodRegistration.Register(typeof(OnAssemblyUnloadingAttribute), assembly, "Unloading", () => ran.Add("unloading " + assembly.GetName().Name));
        }
        LifecycleMethodRegistration.Register(typeof(OnAssemblyLoadedAttribute), c, "Throws", () => throw new InvalidOperationException());

        var scope = new TestAssemblyScope(ordered);
        LifecycleController.Instance.EnterScope(scope);
        LifecycleController.Instance.ExitScope(scope);
        LifecycleController.Instance.EnterScope(scope);
        LifecycleController.Instance.ExitScope(scope);

        var names = new[] { c, a, b }.Select(x => x.GetName().Name).ToArray();
        Assert.Equal(names.Select(n => "loaded " + n).Concat(names.Select(n => "unloading " + n)), ran);
    }
}
