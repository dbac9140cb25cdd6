/*
 * Tests for loading and reloading user code. At run time Roslyn builds an engine module, an
 * assembly that is never listed, and a versioned user assembly, and a resolutions bundle is
 * written that names the module and the user assembly. The tests then drive NativeHost load and
 * reload and check the load contexts, the lifecycle methods that run, and leak detection. Other
 * tests cover how duplicate and overridden assembly resolutions are chosen, how scopes must be
 * entered in order, and in what order lifecycle methods run. NativeHost.Log is shared across
 * tests, so each test records its length first and looks only at the lines added after that.
 */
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
/// An engine-side module and a user assembly, built for the test: the user assembly references
/// the module and a library that is nowhere to be found, and registers two [AfterCodeLoaded] methods
/// (one throws) and a [BeforeCodeUnloading] method as the generated registration code does.
/// </summary>
public sealed class ReloadFixture : IDisposable
{
    public string Root => Runtime.Root;
    public string Bundle => Path.Combine(Root, "resolutions.json");
    public string UserAssemblies => Runtime.UserAssemblies;

    /// <summary>
    /// MissingLib is compiled into the Elsewhere folder, and the bundle does not list it. The user
    /// assembly compiles against it, but at load time it cannot be found. Paths in the bundle are
    /// relative to Root.
    /// </summary>
    public ReloadFixture()
    {
        Runtime.Start();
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

    /// <summary>
    /// The $$ raw string lets {{version}} be interpolated while single braces stay literal C#, so
    /// log lines from builds before and after a reload can be told apart. UsesMissing exists only
    /// to make UserScripts reference MissingLib. The lifecycle methods are registered in the order
    /// AfterLoad, BeforeUnload, Throws.
    /// </summary>
    public void BuildUserAssembly(int version) => Compile(UserAssemblies, "UserScripts", $$"""
        using Unity.Scripting.LifecycleManagement;
        using Unity.Scripting.LifecycleManagement.CodeGen;
        public static class UserScript
        {
            [AfterCodeLoaded] static void AfterLoad() => Unity.Scripting.Debug.Log("UserScripts {{version}}: AfterCodeLoaded " + EngineModule.Name);
            [BeforeCodeUnloading] static void BeforeUnload() => Unity.Scripting.Debug.Log("UserScripts {{version}}: BeforeCodeUnloading");
            [AfterCodeLoaded] static void Throws() => throw new System.InvalidOperationException("UserScripts {{version}}");
            static void UsesMissing() => Missing.Use();
            internal static void Register()
            {
                LifecycleMethodRegistration.Register(typeof(AfterCodeLoadedAttribute), typeof(UserScript).Assembly, "UserScript.AfterLoad()", AfterLoad);
                LifecycleMethodRegistration.Register(typeof(BeforeCodeUnloadingAttribute), typeof(UserScript).Assembly, "UserScript.BeforeUnload()", BeforeUnload);
                LifecycleMethodRegistration.Register(typeof(AfterCodeLoadedAttribute), typeof(UserScript).Assembly, "UserScript.Throws()", Throws);
            }
        }
        internal static class __UnityModuleInitialization { static void Initialize() => UserScript.Register(); }
        """, Path.Combine(Root, "Modules", "Tests.EngineModule.dll"), Path.Combine(Root, "Elsewhere", "MissingLib.dll"));

    /// <summary>
    /// The references are the core library, System.Runtime from the same folder, the assembly that
    /// holds LifecycleController, and any extra paths given. Output is emitted to memory and
    /// written only after the success assertion, so a failed build writes no dll, and a later build
    /// of the same name overwrites the file.
    /// </summary>
    internal static string Compile(string directory, string name, string source, params string[] references)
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

    public void Dispose()
    {
        // The user dll is deleted before the final Load with null arguments.
        File.Delete(Path.Combine(UserAssemblies, "UserScripts.dll"));
        NativeHost.Load(null, null);
    }
}

public unsafe class CodeReloadTests : IClassFixture<ReloadFixture>
{
    readonly ReloadFixture _fixture;

    public CodeReloadTests(ReloadFixture fixture) => _fixture = fixture;

    [Fact]
    public void LoadPutsEachAssemblyInItsContextAndReportsAMissingReference()
    {
        var log = NativeHost.Log.Count;

        // Three contexts are expected, in the order Default, Unity, User. Default holds the
        // interop assembly, Unity holds only the module and User holds only UserScripts. The
        // unresolved reference is expected as a sticky warning that names UserScripts.dll and ends
        // with MissingLib.
        NativeHost.Load(_fixture.Bundle, _fixture.UserAssemblies);

        var contexts = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts.ToArray();
        Assert.Equal(new[] { TargetAlc.Default, TargetAlc.Unity, TargetAlc.User }, contexts.Select(c => c.TargetAlc));
        Assert.Contains(contexts[0].Assemblies.ToArray(), a => a == typeof(CodeReloadInterop).Assembly);
        Assert.Equal("Tests.EngineModule", Assert.Single(contexts[1].Assemblies.ToArray()).GetName().Name);
        Assert.Equal("UserScripts", Assert.Single(contexts[2].Assemblies.ToArray()).GetName().Name);
        Assert.Contains(NativeHost.Log.Skip(log), l => l.StartsWith("sticky warning: ") && l.Contains("UserScripts.dll") && l.EndsWith("\nMissingLib"));
    }

    [Fact]
    public void ReloadRunsTheLifecycleMethodsUnloadsTheOldContextReportsALeakAndChecksAgain()
    {
        var log = NativeHost.Log.Count;
        NativeHost.Load(_fixture.Bundle, _fixture.UserAssemblies);
        try
        {
            NativeHost.AlcLeakDetectionMode = 2;
            // Version 2 is built before the reload so that the reload picks it up. Events is
            // cleared so that only this reload's context events are counted: the old User context
            // unloading and then a new one loading UserScripts.
            _fixture.BuildUserAssembly(2);
            NativeHost.Events.Clear();

            NativeHost.Reload();

            var user = NativeHost.Events.Where(e => e.Contains("User #")).ToArray();
            Assert.Equal(2, user.Length);
            Assert.StartsWith("unloaded User #", user[0]);
            Assert.EndsWith(": UserScripts", user[1]);
            // The expected order is version 1 AfterLoad, then version 1 BeforeUnload, then version
            // 2 AfterLoad. The Throws method registered after AfterLoad does not stop that
            // sequence.
            Assert.Equal(new[] { "log: UserScripts 1: AfterCodeLoaded module", "log: UserScripts 1: BeforeCodeUnloading", "log: UserScripts 2: AfterCodeLoaded module" },
                NativeHost.Log.Skip(log).Where(l => l.StartsWith("log: UserScripts")).TakeLast(3));
            WaitForLog("every AssemblyLoadContext was collected", log);

            // A context that something still references is reported.
            var kept = UnityAssemblyLoadContextWrapper.ActiveAssemblyLoadContexts[^1].Assemblies[0];
            NativeHost.Reload();
            WaitForLog("leak detection: 1 of 1 contexts still alive", log);
            GC.KeepAlive(kept);

            // After the failed check, the next reload's contexts are checked again.
            log = NativeHost.Log.Count;
            NativeHost.Reload();
            WaitForLog("every AssemblyLoadContext was collected", log);
        }
        finally
        {
            NativeHost.AlcLeakDetectionMode = 0;
        }
    }

    /// <summary>
    /// Up to 100 polls, 100 ms apart, wait for the line to appear. Each snapshot is taken under the
    /// log's lock, and the final assertion fails with the collected lines if the text never showed
    /// up.
    /// </summary>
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
        // GCTriggered mode makes detection follow garbage collections. The detector tracks one
        // handle to an object nothing references and one to the held context. Only the held
        // context is expected to be reported as alive.
        using var detector = new LeakDetector { GetDetectionMode = () => Unity.Private.Scripting.AlcLeakDetectionMode.GCTriggered };

        detector.TrackUnloadedAssemblyLoadContexts(new List<GCHandle> { WeakHandleToGarbage(), GCHandle.Alloc(held, GCHandleType.Weak) }, 1);
        for (var i = 0; i < 6; i++)
            GC.Collect();

        WaitForLog("leak detection: 1 of 1 contexts still alive", log);
        GC.KeepAlive(held);
    }

    /// <summary>
    /// NoInlining keeps the new object from sitting in the calling test's frame, so the collections
    /// can reclaim it and its weak handle counts as collected.
    /// </summary>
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

        // A exists as 2.0 in User and 1.0 in Unity, and the Unity copy wins despite its lower
        // version. For B, the Unity copies beat the User 3.0, and of those the higher version,
        // 2.0, is kept.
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

        // A resolves to Default, which comes before Unity, and stays there. B is moved back from
        // User to Unity. C is not listed in the override and stays in User.
        Assert.Equal(new[] { TargetAlc.Default, TargetAlc.Unity, TargetAlc.User }, new[] { "A", "B", "C" }.Select(n => resolver.Resolve(n).TargetAlc));
    }

    sealed class TestAssemblyScope(ReadOnlyAssemblyList assemblies) : AssemblyLoadedScopeBase(assemblies);

    /// <summary>
    /// Enters the inner scope from inside its own Enter, after setting AllowNestedTransitions. This
    /// lets the test try a nested transition with the flag either refused or allowed.
    /// </summary>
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
        // Exiting the code-initialized scope, or entering the code-loaded scope, out of order
        // throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => CodeReloadInterop.exit_code_initialized_scope());
        Assert.Throws<InvalidOperationException>(() => CodeReloadInterop.enter_code_loaded_scope());

        var controller = LifecycleController.Instance;
        var refused = new NestingScope(false, new CodeInitializedScope());
        Assert.Throws<InvalidOperationException>(() => controller.EnterScope(refused));
        var inner = new EntitiesSystemsScope();
        var allowed = new NestingScope(true, inner);
        controller.EnterScope(allowed);
        // Entering allowed a second time while it is still present throws. The scopes are then
        // exited innermost first, and afterwards no scope named Nesting is expected to remain.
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
        // Sort puts the named assemblies first, in the order their names are listed, and then the
        // rest, so c and a are followed by b.
        var ordered = new ReadOnlySpan<Assembly>(new[] { a, b, c }).Sort(new[] { c.GetName().Name, a.GetName().Name });
        Assert.Equal(new[] { c, a, b }, ordered);

        var ran = new List<string>();
        foreach (var assembly in new[] { a, b, c })
        {
            LifecycleMethodRegistration.Register(typeof(OnAssemblyLoadedAttribute), assembly, "Loaded", () => ran.Add("loaded " + assembly.GetName().Name));
            LifecycleMethodRegistration.Register(typeof(OnAssemblyUnloadingAttribute), assembly, "Unloading", () => ran.Add("unloading " + assembly.GetName().Name));
        }
        // A throwing OnAssemblyLoaded method on c is not expected to stop the loaded methods of a
        // and b from running.
        LifecycleMethodRegistration.Register(typeof(OnAssemblyLoadedAttribute), c, "Throws", () => throw new InvalidOperationException());

        var scope = new TestAssemblyScope(ordered);
        LifecycleController.Instance.EnterScope(scope);
        // The scope is entered and exited twice, but each method is expected to run only once, so
        // the registrations are dropped on unload. Unloading methods run in the same c, a, b order
        // as loading, not in reverse.
        LifecycleController.Instance.ExitScope(scope);
        LifecycleController.Instance.EnterScope(scope);
        LifecycleController.Instance.ExitScope(scope);

        var names = new[] { c, a, b }.Select(x => x.GetName().Name).ToArray();
        Assert.Equal(names.Select(n => "loaded " + n).Concat(names.Select(n => "unloading " + n)), ran);
    }
}
