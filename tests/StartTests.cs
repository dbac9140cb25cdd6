using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Host;
using Unity.Private.Scripting;
using Unity.Private.Scripting.Interop;
using Xunit;

// The runtime can be started once per process and keeps process-wide state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Engine.Tests;

/// <summary>Starts the runtime the host's way once for the whole test run.</summary>
public static class Runtime
{
    public static readonly string[] Argv = { "host", "start", "a", "b" };

    /// <summary>The project folder the host hands over: user assemblies go to Library/ScriptAssemblies.</summary>
    public static readonly string Root = Directory.CreateTempSubdirectory("project").FullName;
    public static string UserAssemblies => Path.Combine(Root, "Library", "ScriptAssemblies");

    static bool s_Loaded;

    /// <summary>The start, then the engine's first load of its modules and the (empty) user assemblies.</summary>
    public static IReadOnlyList<AreaTable> Start()
    {
        var tables = NativeHost.Start(Argv);
        if (!s_Loaded)
        {
            s_Loaded = true;
            Directory.CreateDirectory(UserAssemblies);
            NativeHost.Load(null, UserAssemblies);
        }
        return tables;
    }
}

/// <summary>An entry of a module's callback table, as the host's start got it filled.</summary>
public static unsafe class ModuleTable
{
    public static IntPtr Slot(Type module, string entry)
    {
        var table = Runtime.Start().First(t => t.Name == module.Name).Table;
        var layout = module.GetNestedType("NativeFunctionPtrs", System.Reflection.BindingFlags.NonPublic);
        return *(IntPtr*)(table + Marshal.OffsetOf(layout, entry + "_UnmanagedCallers_Fcn"));
    }
}

public unsafe class StartTests
{
    [Fact]
    public void HostStartFillsEveryAreaAndHandsOverArgv()
    {
        var tables = Runtime.Start();

        var init = (IntPtr*)NativeHost.InitializationCallbacks;
        for (var i = 0; i < NativeHost.Areas.Length; i++)
            Assert.NotEqual(IntPtr.Zero, init[i]);
        Assert.All(tables.Take(21).Skip(1), t => Assert.Equal(t.Slots, t.FilledSlots));
        Assert.Equal(Runtime.Argv, Environment.GetCommandLineArgs());
        Assert.True(NativeSupport.ReturnHandlesFromAPI);
    }

    [Fact]
    public void SizeChecksRejectAWrongSize()
    {
        Runtime.Start();
        var table = (ArrayInteropCallbackStruct*)NativeMemory.AllocZeroed(64);
        try
        {
            var e = Assert.Throws<Exception>(() => ArrayInterop.InitCallbackStruct(table, sizeof(ArrayInteropCallbackStruct) + 8));
            Assert.Contains("Invalid struct size", e.Message);
            Assert.Equal(IntPtr.Zero, *(IntPtr*)table);
            Assert.Throws<Exception>(() => NativeSupport.Initialize((NativeSupportCallbackStruct*)table, 8));
        }
        finally
        {
            NativeMemory.Free(table);
        }
    }

    [Fact]
    public void HandlesOrRawPointersAsTheHostAsks()
    {
        Runtime.Start();
        var value = new object();
        var handle = value.ToNativeRepresentation();
        Assert.Same(value, GCHandle.FromIntPtr(handle).Target);
        Assert.Same(value, handle.ToManagedRepresentation());
        GCHandle.FromIntPtr(handle).Free();
        try
        {
            NativeSupport.OverrideOptions(null, false);
            var raw = value.ToNativeRepresentation();
            Assert.Equal(Unsafe.As<object, IntPtr>(ref value), raw);
            Assert.Same(value, raw.ToManagedRepresentation());
        }
        finally
        {
            NativeSupport.OverrideOptions(NativeHost.Support->core_string_assign_from_pinned_data, true);
        }
    }
}
