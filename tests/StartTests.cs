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

    public static IReadOnlyList<AreaTable> Start() => NativeHost.Start(Argv);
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
        Assert.Equal(21, tables.Count);
        Assert.All(tables.Skip(1), t => Assert.Equal(t.Slots, t.FilledSlots));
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
