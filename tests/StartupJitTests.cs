/*
 * Runs the host twice on one temporary project: the first "load" must write a startup JIT profile
 * naming the compiled user assembly, and the second must replay that profile and still run the
 * script's AfterCodeLoaded method.
 */
using System.Diagnostics;
using Xunit;

namespace Engine.Tests;

/// <summary>
/// The startup JIT profile across two starts of the host: the first records the methods jitted
/// while the user's assemblies load and saves the profile; the second replays it.
/// </summary>
public class StartupJitTests
{
    /// <summary>
    /// Runs host.dll from beside the test binaries through dotnet and returns stdout followed by
    /// stderr; a nonzero exit fails the test with that text as the message.
    /// </summary>
    static string RunHost(params string[] args)
    {
        var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "host.dll"));
        foreach (var arg in args)
            start.ArgumentList.Add(arg);
        using var process = Process.Start(start);
        var output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, output);
        return output;
    }

    [Fact]
    public void TheSecondLoadReplaysTheProfileTheFirstSaved()
    {
        var root = Directory.CreateTempSubdirectory("jit").FullName;
        var user = Path.Combine(root, "Library", "ScriptAssemblies");
        // Twice(21) is 42, so "ran 42" in the output proves Run executed; the Initialize method
        // calls Register, which binds Run to AfterCodeLoaded.
        ReloadFixture.Compile(user, "UserScripts", """
            using Unity.Scripting.LifecycleManagement;
            public static class JitScript
            {
                [AfterCodeLoaded] static void Run() => Unity.Scripting.Debug.Log("ran " + Twice(21));
                static int Twice(int x) => x * 2;
                internal static void Register() => Unity.Scripting.LifecycleManagement.CodeGen.LifecycleMethodRegistration.Register(typeof(AfterCodeLoadedAttribute), typeof(JitScript).Assembly, "JitScript.Run()", Run);
            }
            internal static class __UnityModuleInitialization { static void Initialize() => JitScript.Register(); }
            """);
        var bundle = Path.Combine(root, "resolutions.json");
        File.WriteAllText(bundle, "{}");
        // Expected as a sibling of ScriptAssemblies under the same Library folder.
        var profile = Path.Combine(root, "Library", "Scripting", "StartupJitProfile.json");

        var first = RunHost("load", bundle, user);
        Assert.True(File.Exists(profile), first);
        Assert.Contains("UserScripts", File.ReadAllText(profile));

        var second = RunHost("load", bundle, user);
        // matched must start with a nonzero digit and methods must be at least 1, so an empty
        // replay fails.
        Assert.Matches(@"ReplayQueued matched=[1-9][0-9]* .* methods=[1-9]", second);
        Assert.Contains("ran 42", second);
    }
}
