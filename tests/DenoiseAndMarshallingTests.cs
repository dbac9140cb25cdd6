/*
 * Tests the denoise module's callback table through the same slot lookup the host uses, call the
 * managed denoiser classes directly, and invoke the marshalling module's test callbacks to check
 * how values, references, nulls and exceptions cross the boundary. A checkerboard image and a
 * roughness score, the sum of neighbour differences, show whether smoothing took place. A
 * collectible load context that cannot load native libraries shows how Create behaves when the
 * library is missing. Return codes carry denoise failures, while thrown exceptions come back as
 * GCHandles in an out-slot that the tests clean up at the end.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Host;
using Quabevia.RigGraph.Runtime.RigGraphCore;
using Unity.Private.Scripting.Interop;
using Unity.Scripting.LifecycleManagement;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Rendering.Denoising;
using Xunit;
using NativeMemory = System.Runtime.InteropServices.NativeMemory;

namespace Engine.Tests;

/// <summary>A slot of an engine module's callback table, as the host got the table at start.</summary>
/// <summary>The engine assembly once more, in a context where no native library can be loaded.</summary>
sealed class NoNativeLibraryContext : AssemblyLoadContext
{
    /// <summary>
    /// Collectible so the test can unload this second copy of the engine assembly when it is done.
    /// </summary>
    public NoNativeLibraryContext() : base(isCollectible: true) { }

    /// <summary>
    /// Every native library request fails, so code in this context runs as if the library were
    /// absent.
    /// </summary>
    protected override IntPtr LoadUnmanagedDll(string unmanagedDllName) => throw new DllNotFoundException(unmanagedDllName);
}

public unsafe class DenoiseAndMarshallingTests
{
    /// <summary>
    /// Common prefix of the denoiser entries; Create, DenoiseBuffer, GetResult and Destroy are
    /// appended to it.
    /// </summary>
    const string k_Denoiser = "UnityEngine_Rendering_Denoising_HostMemoryDenoiser_HostMemoryDenoiser_";
    static readonly Type s_Denoise = typeof(UnityEngine_OpenImageDenoiseModule_ProxyFunctionPointers);
    static readonly Type s_Marshalling = typeof(UnityEngine_MarshallingModule_ProxyFunctionPointers);

    /// <summary>A 4×4 float4 image: a 0/1 checkerboard in rgb, alpha 1.</summary>
    static float[] Checkerboard()
    {
        var image = new float[4 * 4 * 4];
        for (var p = 0; p < 16; p++)
        {
            // p % 4 is the column and p / 4 the row, so v is 1 where column plus row is odd.
            // Example: p = 1 gives 1, and p = 5 (row 1, column 1) gives 0.
            var v = (p % 4 + p / 4) % 2;
            image[p * 4] = image[p * 4 + 1] = image[p * 4 + 2] = v;
            image[p * 4 + 3] = 1;
        }
        return image;
    }

    static float Roughness(float[] image)
    {
        // Adds the red-channel difference between each pixel and its right neighbour, and also
        // between cells whose row and column are swapped, which compares rows x and x+1 in column
        // y. That is 12 horizontal and 12 vertical pairs, so the checkerboard scores 24.
        var sum = 0f;
        for (var y = 0; y < 4; y++)
            for (var x = 0; x < 3; x++)
                sum += Math.Abs(image[(y * 4 + x) * 4] - image[(y * 4 + x + 1) * 4]) + Math.Abs(image[(x * 4 + y) * 4] - image[((x + 1) * 4 + y) * 4]);
        return sum;
    }

    [Fact]
    public void HostDenoisesAnImageThroughTheModuleTable()
    {
        var create = (delegate* unmanaged[Cdecl]<int, int, int, int, int, IntPtr*, IntPtr*, void>)ModuleTable.Slot(s_Denoise, k_Denoiser + "Create");
        var denoise = (delegate* unmanaged[Cdecl]<IntPtr, void*, int, int*, IntPtr*, void>)ModuleTable.Slot(s_Denoise, k_Denoiser + "DenoiseBuffer");
        var getResult = (delegate* unmanaged[Cdecl]<IntPtr, void*, int, int*, IntPtr*, void>)ModuleTable.Slot(s_Denoise, k_Denoiser + "GetResult");
        var destroy = (delegate* unmanaged[Cdecl]<IntPtr, IntPtr*, void>)ModuleTable.Slot(s_Denoise, k_Denoiser + "Destroy");
        IntPtr exception = IntPtr.Zero, handle, other;
        int denoised, read, afterUnload;
        var noisy = Checkerboard();
        var result = new float[noisy.Length];

        // Two denoisers are created so that one is still alive after the module is unloaded and
        // loaded again.
        create(4, 4, (int)FilterHint.CameraSpace, 1024, (int)OIDNDeviceType.Default, &handle, &exception);
        create(4, 4, (int)FilterHint.Lightmap, 1024, (int)OIDNDeviceType.Default, &other, &exception);
        fixed (float* input = noisy, output = result)
        {
            denoise(handle, input, 4, &denoised, &exception);
            getResult(handle, output, 4, &read, &exception);
            destroy(handle, &exception);
            // After Destroy, the handle no longer names a denoiser, so the call returns -1 and
            // does not throw.
            denoise(handle, input, 4, &afterUnload, &exception);

            // The module's registration disposes what native code left behind when the assembly unloads.
            __UnityModuleInitialization.Initialize();
            // Entering and then leaving the module's scope makes it dispose the denoisers native
            // code left open. Reenter then restores the module for later tests.
            var scope = new EngineLoadedScope();
            LifecycleController.Instance.EnterScope(scope);
            LifecycleController.Instance.ExitScope(scope);
            EngineLoadedScope.Reenter();
            // The second denoiser was disposed by the unload, so it also gives -1 in the same
            // variable.
            denoise(other, input, 4, &afterUnload, &exception);
        }

        // Handles are counted up per create: the first is 2 and the second 3.
        Assert.Equal((IntPtr)2, handle);
        Assert.Equal((IntPtr)3, other);
        Assert.Equal(0, denoised);
        Assert.Equal(0, read);
        // The last write to afterUnload came from the call on the unloaded denoiser.
        Assert.Equal(-1, afterUnload);
        // Every failure here was a return code, so the shared exception slot stays zero.
        Assert.Equal(IntPtr.Zero, exception);
        // With a checkerboard score of 24, the output must score under 12.
        Assert.True(Roughness(result) < Roughness(noisy) / 2);
        // Pixel 0 is a dark square with light neighbours, and it comes out at the midpoint 0.5;
        // alpha stays 1 throughout.
        Assert.Equal(0.5f, result[0], 5);
        Assert.All(Enumerable.Range(0, 16), p => Assert.Equal(1f, result[p * 4 + 3], 5));
    }

    [Fact]
    public void AConstructedDenoiserSmoothsANoisyImage()
    {
        var denoiser = new OpenImageDenoiser();
        var noisy = Checkerboard();
        var result = new float[noisy.Length];
        // Initialize must run before buffers are given; both calls then return 0 on success.
        Assert.True(denoiser.Initialize(4, 4));
        fixed (float* input = noisy, output = result)
        {
            Assert.Equal(0, denoiser.DenoiseBuffer(DenoiseBufferType.Color, input, DenoiseChannels.RGBA));
            Assert.Equal(0, denoiser.GetResult(output, DenoiseChannels.RGBA));
        }
        denoiser.Dispose();

        Assert.True(Roughness(result) < Roughness(noisy) / 2);
        // Dispose zeroes the native pointer.
        Assert.Equal(IntPtr.Zero, denoiser.m_Ptr);
    }

    [Fact]
    public void DenoiserRejectsBadInputAndSpreadsASingleChannel()
    {
        // Made with a zero pointer, so it starts without a native denoiser until Initialize runs.
        using var denoiser = new OpenImageDenoiser(IntPtr.Zero);
        // Every component is 0.4 except the first of each pixel, which holds the pixel index 0 to
        // 15.
        var image = Enumerable.Repeat(0.4f, 64).ToArray();
        for (var p = 0; p < 16; p++)
            image[p * 4] = p;
        var result = new float[64];
        fixed (float* data = image, output = result)
        {
            // DenoiseBuffer returns -1 before Initialize.
            Assert.Equal(-1, denoiser.DenoiseBuffer(DenoiseBufferType.Color, data, DenoiseChannels.RGBA));
            Assert.True(denoiser.Initialize(4, 4));
            // GetResult returns -1 before any color buffer has been given.
            Assert.Equal(-1, denoiser.GetResult(output, DenoiseChannels.RGBA));
            Assert.Equal(-1, denoiser.DenoiseBuffer(DenoiseBufferType.Color, null, DenoiseChannels.RGBA));
            // An albedo buffer before any color buffer is refused, and so are channel counts 0, 2
            // and 5.
            Assert.Equal(-1, denoiser.DenoiseBuffer(DenoiseBufferType.Albedo, data, DenoiseChannels.RGBA));
            foreach (var channels in new[] { 0, 2, 5 })
                Assert.Equal(-1, denoiser.DenoiseBuffer(DenoiseBufferType.Color, data, (DenoiseChannels)channels));
            // The string overload takes only lowercase names: "ALBEDO" and unknown names give -1,
            // even though TryParse below accepts "ALBEDO".
            Assert.Equal(-1, denoiser.DenoiseBuffer("ALBEDO", data, DenoiseChannels.RGBA));
            Assert.Equal(-1, denoiser.DenoiseBuffer("foo", data, DenoiseChannels.RGBA));

            Assert.Equal(0, denoiser.DenoiseBuffer("color", data, DenoiseChannels.SingleChannel));
            Assert.Equal(0, denoiser.GetResult(output, DenoiseChannels.SingleChannel));
        }
        // The test expects all 64 output components to be 0.4 after the single-channel pass,
        // including the first of each pixel.
        Assert.All(result, v => Assert.Equal(0.4f, v, 5));

        Assert.True(DenoiseBufferTypeName.TryParse("ALBEDO", out var type));
        Assert.Equal(DenoiseBufferType.Albedo, type);
        // A null name fails to parse and sets the out value to Color, the enum's default.
        Assert.False(DenoiseBufferTypeName.TryParse(null, out type));
        Assert.Equal(DenoiseBufferType.Color, type);
    }

    [Fact]
    public void QualityFollowsTheHintAndVerboseFollowsTheEnvironment()
    {
        // Private statics are reached by reflection. Hints 0 to 3 map to High, Balanced, High and
        // Fast, and the unknown 9 falls back to High.
        var quality = typeof(HostMemoryDenoiser).GetMethod("FilterHintToOIDNQuality", BindingFlags.Static | BindingFlags.NonPublic);
        Assert.Equal(
            new object[] { OIDNQuality.High, OIDNQuality.Balanced, OIDNQuality.High, OIDNQuality.Fast, OIDNQuality.High },
            new[] { 0, 1, 2, 3, 9 }.Select(hint => quality.Invoke(null, new object[] { (FilterHint)hint })));

        var verbose = typeof(HostMemoryDenoiser).GetMethod("OIDNVerboseEnvRequested", BindingFlags.Static | BindingFlags.NonPublic);
        var read = new List<bool>();
        try
        {
            // Only "2" counts as a verbose request here; "0", a non-number and an unset variable
            // do not.
            foreach (var value in new[] { "2", "0", "x", null })
            {
                Environment.SetEnvironmentVariable("OIDN_VERBOSE", value);
                read.Add((bool)verbose.Invoke(null, null));
            }
        }
        finally
        {
            // The variable is cleared in finally because the process environment is shared by all
            // tests.
            Environment.SetEnvironmentVariable("OIDN_VERBOSE", null);
        }
        Assert.Equal(new[] { true, false, false, false }, read);

        var logged = new List<string>();
        Application.LogCallback onLog = (message, _, _) => logged.Add(message);
        Application.logMessageReceived += onLog;
        // VerboseLogging is static, so it is reset in finally together with the log handler.
        HostMemoryDenoiser.VerboseLogging = true;
        try
        {
            // Creating and disposing one denoiser is enough to log the device messages asserted
            // below.
            new HostMemoryDenoiser(4, 4, FilterHint.Lightmap).Dispose();
        }
        finally
        {
            HostMemoryDenoiser.VerboseLogging = false;
            Application.logMessageReceived -= onLog;
        }
        Assert.Contains("HostMemoryDenoiser: Found 1 physical OIDN device(s)", logged);
        Assert.Contains("HostMemoryDenoiser: Created OIDN device with type: CPU", logged);
    }

    [Fact]
    public void CreateGivesZeroWithoutTheLibraryOrTheDevice()
    {
        var context = new NoNativeLibraryContext();
        var engine = context.LoadFromAssemblyPath(typeof(HostMemoryDenoiser).Assembly.Location);
        var module = engine.GetType(s_Denoise.FullName);
        // The table size is read from this context's own copy of the layout type, because it is a
        // different Type from the one loaded normally.
        var size = Marshal.SizeOf(module.GetNestedType("NativeFunctionPtrs", BindingFlags.NonPublic));
        var table = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        // Both outputs start at 1, so zero afterwards proves Create wrote them.
        IntPtr exception = IntPtr.Zero, withoutLibrary = 1, withoutDevice = 1;
        try
        {
            // InitCallbackStruct fills a table bound to the copy that cannot load native
            // libraries.
            module.GetMethod("InitCallbackStruct", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { table, size });
            ((delegate* unmanaged[Cdecl]<int, int, int, int, int, IntPtr*, IntPtr*, void>)*(IntPtr*)table)(4, 4, 0, 1024, 0, &withoutLibrary, &exception);
        }
        finally
        {
            NativeMemory.Free((void*)table);
            context.Unload();
        }
        var create = (delegate* unmanaged[Cdecl]<int, int, int, int, int, IntPtr*, IntPtr*, void>)ModuleTable.Slot(s_Denoise, k_Denoiser + "Create");
        // In the normal context, asking for a CUDA device also gives a zero handle and no
        // exception.
        create(4, 4, 0, 1024, (int)OIDNDeviceType.CUDA, &withoutDevice, &exception);

        Assert.Equal(IntPtr.Zero, withoutLibrary);
        Assert.Equal(IntPtr.Zero, withoutDevice);
        // A missing library or device makes Create return zero instead of throwing.
        Assert.Equal(IntPtr.Zero, exception);
    }

    [Fact]
    public void RigPhysicsShapeDefaults()
    {
        var defaults = RigGraphPhysicsShapeConfiguration.FromDefaults();
        // A pose and rest offset given to FromDefaults replace those defaults, and the other
        // fields keep their default values.
        var pose = new RigGraphPhysicsPose { Position = new Vector3(1, 2, 3), Rotation = new Quaternion(0, 1, 0, 0) };
        var posed = RigGraphPhysicsShapeConfiguration.FromDefaults(pose, restOffset: 0.5f);

        Assert.Equal(0.02f, defaults.ContactOffset);
        Assert.Equal(0f, defaults.RestOffset);
        Assert.True(defaults.IsSimulationShape);
        Assert.Equal(Vector3.zero, defaults.LocalPose.Position);
        Assert.Equal(Quaternion.identity, defaults.LocalPose.Rotation);
        Assert.Equal(default(RigGraphPhysicsCollisionFilterData), defaults.SimulationFilterData);
        Assert.Equal(pose.Position, posed.LocalPose.Position);
        Assert.Equal(pose.Rotation, posed.LocalPose.Rotation);
        Assert.Equal(0.5f, posed.RestOffset);
    }

    /// <summary>
    /// Adds the shared entry prefix of the marshalling test callbacks.
    /// </summary>
    static IntPtr Marshalling(string entry) => ModuleTable.Slot(s_Marshalling, "UnityEngine_InvokeTests_" + entry);

    static string TakeString(ManagedSpanWrapper span)
    {
        // Reads span.length chars from the native string and frees the block; a null begin gives
        // null.
        var text = span.begin == null ? null : new string((char*)span.begin, 0, span.length);
        NativeMemory.Free(span.begin);
        return text;
    }

    [Fact]
    public void HostCallsTheMarshallingCallbacksThroughTheModuleTable()
    {
        IntPtr exception = IntPtr.Zero;
        int refValue = 3, outValue, returned;
        ((delegate* unmanaged[Cdecl]<int, int*, int*, int*, IntPtr, void>)Marshalling("InvokeInt"))(5, &refValue, &outValue, &returned, (IntPtr)(&exception));

        var array = ManagedObjectMarshalling.ConvertToUnmanaged(new[] { 1, 2 });
        // The callback writes a new handle into arrayArg, while array keeps the original handle
        // for comparison.
        var arrayArg = array;
        ((delegate* unmanaged[Cdecl]<IntPtr*, IntPtr, void>)Marshalling("InvokeIntArrayRef"))(&arrayArg, (IntPtr)(&exception));

        ManagedSpanWrapper hex;
        fixed (char* text = InvokeTests.kProxyGuid.ToString())
        {
            // 36 is the char length of the GUID's default string form.
            var guid = new ManagedSpanWrapper(text, 36);
            ((delegate* unmanaged[Cdecl]<ManagedSpanWrapper*, ManagedSpanWrapper*, IntPtr, void>)Marshalling("InvokeGuidByValue"))(&guid, &hex, (IntPtr)(&exception));
        }
        Assert.Equal(IntPtr.Zero, exception);

        var payload = new object();
        // The payload goes in as a GCHandle so the test can check the thrown exception carries
        // that same object.
        var payloadHandle = ManagedObjectMarshalling.ConvertToUnmanaged(payload);
        ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void>)Marshalling("InvokeThrows"))(payloadHandle, (IntPtr)(&exception));

        // Input 5 with ref 3 gives a return of 6, ref 4 and out 8.
        Assert.Equal((6, 4, 8), (returned, refValue, outValue));
        Assert.Equal(new[] { 1, 2, 99 }, ManagedObjectMarshalling.ConvertToManaged<int[]>(arrayArg));
        // The original array is unchanged: the ref call built a new array with 99 appended instead
        // of changing the first one.
        Assert.Equal(new[] { 1, 2 }, ManagedObjectMarshalling.ConvertToManaged<int[]>(array));
        // The expected text is the hex the callback builds from the GUID's bytes, freed by
        // TakeString.
        Assert.Equal("6f9619ff8b86d011b42d00c04fc964ff", TakeString(hex));
        var thrown = Assert.IsType<InvalidOperationException>(ManagedObjectMarshalling.ConvertToManaged<object>(exception));
        Assert.Equal(InvokeTests.kProxyThrowMessage, thrown.Message);
        // The callback attached the payload to the exception's Data under a known key.
        Assert.Same(payload, thrown.Data[InvokeTests.kProxyThrowPayloadKey]);
        foreach (var handle in new[] { array, arrayArg, payloadHandle, exception })
            ManagedObjectMarshalling.Cleanup(handle);
    }

    [Fact]
    public void NullsEmptiesAndWriteBacksFollowTheMarshallingRules()
    {
        IntPtr exception = IntPtr.Zero;
        // A null span with length 0 stands for a null string and an empty read-only span.
        var nothing = new ManagedSpanWrapper(null, 0);
        ManagedSpanWrapper suffixed;
        ((delegate* unmanaged[Cdecl]<ManagedSpanWrapper*, ManagedSpanWrapper*, IntPtr, void>)Marshalling("InvokeStringReturn"))(&nothing, &suffixed, (IntPtr)(&exception));
        // The start values are non-zero so the test shows the callback writes a null span back.
        ManagedSpanWrapper none = new ManagedSpanWrapper((void*)1, 1);
        ((delegate* unmanaged[Cdecl]<ManagedSpanWrapper*, IntPtr, void>)Marshalling("InvokeStringReturnNull"))(&none, (IntPtr)(&exception));

        // Null is marshalled as well, to check how a null Type reference is handled.
        var types = new[] { typeof(int), typeof(float), null }.Select(SystemReflectionMarshalling.MarshalSystemType).ToArray();
        fixed (IntPtr* type = types)
            for (var i = 0; i < types.Length; i++)
                ((delegate* unmanaged[Cdecl]<IntPtr*, IntPtr, void>)Marshalling("InvokeTypeRef"))(type + i, (IntPtr)(&exception));

        int sum;
        ((delegate* unmanaged[Cdecl]<ManagedSpanWrapper*, int*, IntPtr, void>)Marshalling("InvokeReadOnlySpanSum"))(&nothing, &sum, (IntPtr)(&exception));

        byte flag = 1;
        long big = 2;
        double real = 3;
        int e32 = 0;
        ((delegate* unmanaged[Cdecl]<byte*, long*, double*, int*, IntPtr, void>)Marshalling("InvokeMixedRefOut"))(&flag, &big, &real, &e32, (IntPtr)(&exception));
        int custom = 4;
        ((delegate* unmanaged[Cdecl]<int*, IntPtr, void>)Marshalling("InvokeCustomMarshalledRefAttribute"))(&custom, (IntPtr)(&exception));
        Assert.Equal(IntPtr.Zero, exception);

        // When a callback throws, the ref slot keeps the handle it had before the call.
        var kept = ManagedObjectMarshalling.ConvertToUnmanaged("kept");
        var slot = kept;
        ((delegate* unmanaged[Cdecl]<IntPtr*, IntPtr, void>)Marshalling("InvokeRefObjectThrows"))(&slot, (IntPtr)(&exception));

        Assert.Equal(InvokeTests.kStringSuffix, TakeString(suffixed));
        Assert.Null(TakeString(none));
        Assert.Equal(new[] { typeof(string), null, typeof(object) }, types.Select(SystemReflectionMarshalling.UnmarshalSystemType));
        // An empty span gives a sum of -1.
        Assert.Equal(-1, sum);
        // Each ref or out value is changed: flag 1 to 0, 2 to 6, 3.0 to 1.5, and the enum to
        // SomeEnum.B.
        Assert.Equal((0, 6L, 1.5, (int)SomeEnum.B), (flag, big, real, e32));
        // The custom-marshalled ref value goes from 4 to 5.
        Assert.Equal(5, custom);
        Assert.Equal(kept, slot);
        Assert.IsType<InvalidOperationException>(ManagedObjectMarshalling.ConvertToManaged<object>(exception));
        ManagedObjectMarshalling.Cleanup(kept);
        // kept is still the only handle to the string, so it and the exception handle are freed
        // once each.
        ManagedObjectMarshalling.Cleanup(exception);
    }
}
