/*
 * Tests drive the CoreModule's callback table the way the host does: they look up a slot by its
 * entry name, cast it to an unmanaged Cdecl function pointer, and pass GCHandle pointers, span
 * wrappers and an exception out-slot. Most callbacks end with an IntPtr* for exceptions, and a
 * test checks it stays zero on success. Other tests call the managed helpers behind those slots
 * directly: channel lookup by CRC-32, the data-component wrapper store, module start-up, the
 * player loop hooks and TextCore marshalling. Static state such as the wrapper store, the player
 * loop and Application events is shared, so each test resets or unsubscribes what it touches.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Bindings.Generated;
using Unity.Entities;
using Unity.Private.Scripting.Interop;
using Unity.Scripting.LifecycleManagement;
using UnityEngine;
using UnityEngine.Bindings;
using UnityEngine.Internal;
using UnityEngine.LowLevel;
using UnityEngine.TextCore;
using UnityEngine.TextCore.LowLevel;
using Xunit;
using NativeMemory = System.Runtime.InteropServices.NativeMemory;

namespace Engine.Tests;

/// <summary>
/// The CoreModule callback table as the host gets it: a block of NativeFunctionPtrs' size that the
/// runtime fills; a slot is found by its field name, as the native header lays the struct out.
/// </summary>
public static unsafe class CoreModuleTable
{
    /// <summary>
    /// The table's layout is a non-public nested struct, so it is found by reflection; its
    /// marshalled size is the byte count InitCallbackStruct expects.
    /// </summary>
    static readonly Type s_Layout = typeof(UnityEngine_CoreModule_ProxyFunctionPointers).GetNestedType("NativeFunctionPtrs", BindingFlags.NonPublic);
    public static int Size => Marshal.SizeOf(s_Layout);

    /// <summary>
    /// Gives the function pointer the host would read from the named field of the table, or zero
    /// when the entry is unbound.
    /// </summary>
    public static IntPtr Slot(string entry) => ModuleTable.Slot(typeof(UnityEngine_CoreModule_ProxyFunctionPointers), entry);

    /// <summary>
    /// Allocates a normal GCHandle so a managed object can cross the unmanaged boundary as an
    /// IntPtr, the form the callbacks take for object arguments.
    /// </summary>
    public static IntPtr Handle(object o) => GCHandle.ToIntPtr(GCHandle.Alloc(o));

    /// <summary>
    /// Turns a handle from an exception out-slot back into its object so a test can check its type.
    /// </summary>
    public static object Target(IntPtr handle) => GCHandle.FromIntPtr(handle).Target;
}

/// <summary>
/// The engine module's own assembly-loaded scope, as the runtime enters one for loaded assemblies.
/// Leaving it unloads the module's registrations: Reenter makes them again and enters a new one,
/// as the host's next load of the module would.
/// </summary>
sealed class EngineLoadedScope : AssemblyLoadedScopeBase
{
    /// <summary>
    /// The scope covers only the assembly holding CoreInitializer, so entering and exiting it
    /// affects only that module's registrations.
    /// </summary>
    public EngineLoadedScope() : base(new ReadOnlyAssemblyList(new[] { typeof(CoreInitializer).Assembly })) { }

    /// <summary>
    /// Initialize must run before EnterScope so the registrations exist again before the new scope
    /// is entered; tests call this after exiting a scope to leave the module loaded for later
    /// tests.
    /// </summary>
    public static void Reenter()
    {
        __UnityModuleInitialization.Initialize();
        LifecycleController.Instance.EnterScope(new EngineLoadedScope());
    }
}

public unsafe class CoreModuleTests
{
    /// <summary>
    /// Log and focus events are raised through the table slots, and a managed stream is read
    /// through one, all as the host would do it.
    /// </summary>
    [Fact]
    public void HostRaisedCallbacksReachTheManagedHandlers()
    {
        var logged = new List<(string, string, LogType)>();
        var focus = new List<bool>();
        Application.LogCallback onLog = (m, s, t) => logged.Add((m, s, t));
        Action<bool> onFocus = focus.Add;
        // Handlers are removed in the finally block because Application events are static and
        // would otherwise fire in later tests.
        Application.logMessageReceived += onLog;
        Application.focusChanged += onFocus;
        try
        {
            IntPtr exception = IntPtr.Zero;
            fixed (char* message = "hello", trace = "at here")
            {
                // The length counts chars, not bytes: 5 for "hello" and 7 for "at here".
                var m = new ManagedSpanWrapper(message, 5);
                var s = new ManagedSpanWrapper(trace, 7);
                ((delegate* unmanaged[Cdecl]<ManagedSpanWrapper*, ManagedSpanWrapper*, int, byte, IntPtr*, void>)CoreModuleTable.Slot("UnityEngine_Application_CallLogCallback"))(&m, &s, (int)LogType.Warning, 1, &exception);
            }
            ((delegate* unmanaged[Cdecl]<byte, IntPtr*, void>)CoreModuleTable.Slot("UnityEngine_Application_InvokeFocusChanged"))(1, &exception);

            // The stream holds 5 bytes and the buffer has room for 8, so the read returns the 5
            // available bytes and leaves the last 3 untouched.
            var stream = new MemoryStream(new byte[] { 1, 2, 3, 4, 5 });
            var buffer = stackalloc byte[8];
            var span = new ManagedSpanWrapper(buffer, 8);
            int read = -1;
            ((delegate* unmanaged[Cdecl]<ManagedSpanWrapper*, IntPtr, IntPtr, IntPtr*, void>)CoreModuleTable.Slot("UnityEngine_ManagedStreamHelpers_ManagedStreamRead"))(&span, CoreModuleTable.Handle(stream), (IntPtr)(&read), &exception);

            // A single exception slot is shared by all three calls, so zero here means none of
            // them threw.
            Assert.Equal(IntPtr.Zero, exception);
            Assert.Equal(new[] { ("hello", "at here", LogType.Warning) }, logged);
            Assert.Equal(new[] { true }, focus);
            Assert.Equal(5, read);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, new ReadOnlySpan<byte>(buffer, 5).ToArray());
        }
        finally
        {
            Application.logMessageReceived -= onLog;
            Application.focusChanged -= onFocus;
        }
    }

    /// <summary>
    /// A zero object handle makes the managed side throw. The exception comes back as a GCHandle in
    /// the out-slot, and the result pointer keeps its earlier value.
    /// </summary>
    [Fact]
    public void AnExceptionComesBackThroughTheSlotAndLeavesTheResult()
    {
        IntPtr exception = IntPtr.Zero;
        int result = 77;
        ((delegate* unmanaged[Cdecl]<IntPtr, int, int, int*, IntPtr*, void>)CoreModuleTable.Slot("UnityEngine_AnimatableFloatChannels_FindFloatChannel"))(IntPtr.Zero, 0, 0, &result, &exception);

        Assert.IsType<NullReferenceException>(CoreModuleTable.Target(exception));
        // 77 is a sentinel: if it is still there, the callback never wrote the result once it
        // threw.
        Assert.Equal(77, result);
    }

    /// <summary>
    /// The fresh block is zeroed, so any slot written before the size check would show as non-zero.
    /// </summary>
    [Fact]
    public void TheTableRejectsAWrongSizeAndLeavesUnboundSlotsEmpty()
    {
        var table = NativeMemory.AllocZeroed((nuint)CoreModuleTable.Size);
        try
        {
            // A size 8 bytes short of the real layout must be refused with an exception rather
            // than filled in part.
            Assert.Throws<Exception>(() => UnityEngine_CoreModule_ProxyFunctionPointers.InitCallbackStruct((IntPtr)table, CoreModuleTable.Size - 8));
            // The first slot is still zero, which shows the size check runs before any slot is
            // written.
            Assert.Equal(IntPtr.Zero, *(IntPtr*)table);
        }
        finally
        {
            NativeMemory.Free(table);
        }
        // These checks use the table the runtime filled at start: one entry is bound, and another
        // the module doesn't provide stays IntPtr.Zero.
        Assert.NotEqual(IntPtr.Zero, CoreModuleTable.Slot("UnityEngine_Analytics_BatchRenderGroupUsageAnalytic_CreateBatchRenderGroupUsageAnalytic"));
        Assert.Equal(IntPtr.Zero, CoreModuleTable.Slot("UnityEngine_CAHManagedRouter_Exists"));
    }

    /// <summary>
    /// The callback gets a prefix hash and a full-name hash rather than strings. The full hash
    /// continues the prefix CRC, so it equals the CRC of "float.rot".
    /// </summary>
    [Fact]
    public void ChannelsAreFoundByTheCrcOfPrefixAndName()
    {
        var channels = new AnimatableFloatChannels();
        channels.SetChannels("pos", "rot");
        channels[1] = 2.5f;
        uint prefix = Crc32Utility.Compute("float.");
        int index = -1;
        IntPtr exception = IntPtr.Zero;
        ((delegate* unmanaged[Cdecl]<IntPtr, int, int, int*, IntPtr*, void>)CoreModuleTable.Slot("UnityEngine_AnimatableFloatChannels_FindFloatChannel"))(CoreModuleTable.Handle(channels), (int)prefix, (int)Crc32Utility.Append(prefix, "rot"), &index, &exception);

        Assert.Equal(1, channels.IndexOf("rot"));
        Assert.Equal(2.5f, channels[1]);
        // "rot" was the second name set, so both the managed IndexOf and the hash lookup give
        // index 1.
        Assert.Equal(1, index);
        // Enumeration yields names in the order SetChannels got them.
        Assert.Equal(new[] { "pos", "rot" }, channels.Select(c => c.Key));
    }

    [Fact]
    public void ChannelLimitsAndEdges()
    {
        var channels = new AnimatableIntChannels();
        // A repeated name is refused.
        Assert.Throws<ArgumentException>(() => channels.SetChannels("a", "a"));
        // 16385 names is one over the largest count accepted; exactly 16384 passes on the next
        // line.
        Assert.Throws<ArgumentException>(() => channels.SetChannels(Enumerable.Range(0, 16385).Select(i => "c" + i).ToArray()));
        channels.SetChannels(Enumerable.Range(0, 16384).Select(i => "c" + i).ToArray());
        Assert.Equal(16384, channels.channelCount);
        // An index past the end reads as 0 instead of throwing.
        Assert.Equal(0, channels[20000]);
        // A negative index gives an empty name, and IndexOf on a set with no channels gives -1.
        Assert.Equal("", channels.GetChannelName(-1));
        Assert.Equal(-1, new AnimatableObjectChannels().IndexOf("x"));
    }

    [Fact]
    public void CrcIsStandardAndAppendContinues()
    {
        // 0xCBF43926 is the well-known CRC-32 check value for "123456789".
        Assert.Equal(0xCBF43926u, Crc32Utility.Compute("123456789"));
        // Append continues a running CRC, so hashing "Hips", then "/", then "Spine" equals hashing
        // "Hips/Spine" in one go; the channel lookup relies on this.
        Assert.Equal(Crc32Utility.Compute("Hips/Spine"), Crc32Utility.Append(Crc32Utility.Append(Crc32Utility.Compute("Hips"), "/"), "Spine"));
        // The empty string hashes to 0.
        Assert.Equal(0u, Crc32Utility.Compute(""));
    }

    /// <summary>
    /// Puts the component number in bit 28 and up and ORs in the owner's bits. Example: owner
    /// (1&lt;&lt;40)|5 with type 3 gives (1&lt;&lt;40)|(3&lt;&lt;28)|5.
    /// </summary>
    static EntityId Id(ulong owner, ulong type) => EntityId.FromULong(owner | type << 28);

    [Fact]
    public void WrapperStoreGivesOneWrapperPerComponent()
    {
        const ulong owner = (1UL << 40) | 5;
        // The store is static, so it is cleared first to drop wrappers made by earlier tests.
        DataComponentWrapperStore.Clear();
        var wrappers = Enumerable.Range(1, 6).Select(t => DataComponentWrapperStore.GetOrCreate(Id(owner, (ulong)t))).ToArray();

        // Types 1 to 6 on one owner give six different wrappers.
        Assert.Equal(6, wrappers.Distinct().Count());
        for (var t = 1; t <= 6; t++)
        {
            // A second GetOrCreate returns the cached wrapper, TryGet finds that same one, and the
            // wrapper reports the id it was made for.
            Assert.Same(wrappers[t - 1], DataComponentWrapperStore.GetOrCreate(Id(owner, (ulong)t)));
            Assert.True(DataComponentWrapperStore.TryGet(Id(owner, (ulong)t), out var found));
            Assert.Same(wrappers[t - 1], found);
            Assert.Equal(Id(owner, (ulong)t), found.GetEntityId());
        }
        // Removing by the owner id drops all of that owner's component wrappers, not only an exact
        // id match.
        DataComponentWrapperStore.Remove(EntityId.FromULong(owner));
        Assert.False(DataComponentWrapperStore.TryGet(Id(owner, 3), out _));
    }

    [Fact]
    public void WrapperStoreVersionsAndIds()
    {
        DataComponentWrapperStore.Clear();
        // Both owners share the low bits 9 and differ only from bit 40 up; the test expects the
        // store to treat them as versions of one owner.
        const ulong v1 = (1UL << 40) | 9, v2 = (2UL << 40) | 9;
        var old = DataComponentWrapperStore.GetOrCreate(Id(v1, 1));
        var newer = DataComponentWrapperStore.GetOrCreate(Id(v2, 1));

        Assert.NotSame(old, newer);
        // Once the newer version has a wrapper, the older version's wrapper is no longer found.
        Assert.False(DataComponentWrapperStore.TryGet(Id(v1, 1), out _));
        // Asking for a new component on the older version returns null instead of a wrapper.
        Assert.Null(DataComponentWrapperStore.GetOrCreate(Id(v1, 2)));
        // Removing the older version leaves the newer version's wrapper in place.
        DataComponentWrapperStore.Remove(EntityId.FromULong(v1));
        Assert.True(DataComponentWrapperStore.TryGet(Id(v2, 1), out _));
        // An owner with none of the upper bits set also gets null.
        Assert.Null(DataComponentWrapperStore.GetOrCreate(Id(9, 2)));
        // An id with no component part, meaning the owner itself, is refused with
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => DataComponentWrapperStore.GetOrCreate(EntityId.FromULong(v2)));
        Assert.True(DataComponentWrapperStore.IsDataComponentId(Id(v2, 7)));
        Assert.Equal(EntityId.FromULong(v2), DataComponentWrapperStore.GetOwnerId(Id(v2, 7)));
        // GetIdOnOwner keeps the component part of the first id and uses the owner given as the
        // second argument.
        Assert.Equal(Id(v1, 7), DataComponentWrapperStore.GetIdOnOwner(Id(v2, 7), EntityId.FromULong(v1)));
    }

    [Fact]
    public void ModuleInitializationRunsTheCoreStartUpWhenTheAssemblyIsLoaded()
    {
        // Start triggers module initialization, which runs the core start-up the flags below
        // record.
        Runtime.Start();

        Assert.True(Transform.s_ScriptingAccessInitialized);
        Assert.True(EntityIdStore.s_Initialized);
        Assert.NotNull(UnityEngine.Assertions.AssertCore.s_Fail);
        Assert.Same(typeof(UnityEngine.Object), Unity.Entities.TypeManager.UnityEngineObjectType);
        var id = EntityId.FromULong((3UL << 40) | 42);
        // The bare-proxy factory is a managed function pointer, not an unmanaged one, so it is
        // cast without a calling convention.
        var bare = ((delegate*<EntityId, object>)TypeManagerV2.s_CreateBareObjectProxy)(id);
        Assert.Equal(typeof(UnityEngine.Object), bare.GetType());

        // The implicit conversion from the proxy produces a reference that is valid, converts back
        // to the same instance, and equals one built from the id.
        UnityObjectRef<UnityEngine.Object> reference = (UnityEngine.Object)bare;
        Assert.True(reference.IsValid());
        Assert.Same(bare, (UnityEngine.Object)reference);
        Assert.Equal(UnityObjectRef<UnityEngine.Object>.FromEntityId(id), reference);
        // Id 7 was never given a proxy here, so a reference built from it is not valid.
        Assert.False(UnityObjectRef<UnityEngine.Object>.FromEntityId(EntityId.FromULong(7)).IsValid());
    }

    [Fact]
    public void ScopedLazyCreatesOnceUntilCleanedUp()
    {
        var lazy = new ScopedLazy<List<int>, CoreModuleTests>();
        Assert.Same(lazy.Value, lazy.Value);
        lazy.Cleanup();
        // Cleanup discards the instance, and Value then throws rather than building a new one.
        Assert.Throws<NullReferenceException>(() => lazy.Value);
    }

    [Fact]
    public void TheWorldSlotsPutTheFrameHooksInThePlayerLoopOnce()
    {
        // The loop starts with a single marker system, so the test can see where the hooks go and
        // that the marker survives.
        var other = new PlayerLoopSystem { type = typeof(CoreModuleTests) };
        PlayerLoop.SetPlayerLoop(new PlayerLoopSystem { subSystemList = new[] { other } });
        IntPtr exception = IntPtr.Zero;
        var swapIn = (delegate* unmanaged[Cdecl]<IntPtr*, void>)CoreModuleTable.Slot("Unity_Entities_DefaultWorldInitialization_SwapInBaseWorldAndAddSystems");
        // The swap-in slot is called twice on purpose; the three systems checked below show the
        // hooks were inserted only once.
        swapIn(&exception);
        swapIn(&exception);
        var systems = PlayerLoop.GetCurrentPlayerLoop().subSystemList;
        var frames = 0;
        Action count = () => frames++;
        RuntimeApplication.PreFrameUpdate += count;
        // Running the first system's update delegate raises PreFrameUpdate exactly once.
        systems[0].updateDelegate();
        RuntimeApplication.PreFrameUpdate -= count;

        Assert.Equal(IntPtr.Zero, exception);
        Assert.Equal(1, frames);
        Assert.Equal(3, systems.Length);
        // The pre-frame hook goes in front of the existing systems and the post-frame hook after
        // them.
        Assert.Equal("UpdatePreFrame", systems[0].type.Name);
        Assert.Equal(typeof(CoreModuleTests), systems[1].type);
        Assert.Equal("UpdatePostFrame", systems[2].type.Name);
        ((delegate* unmanaged[Cdecl]<IntPtr*, void>)CoreModuleTable.Slot("Unity_Entities_DefaultWorldInitialization_DestroyAllWorldsBeforeExitingPlaymode"))(&exception);
        // Destroying the worlds removes both hooks and leaves only the marker system.
        Assert.Equal(new[] { other.type }, PlayerLoop.GetCurrentPlayerLoop().subSystemList.Select(s => s.type));
    }

    [Fact]
    public void TextCoreRegistersItsTypesAndFactories()
    {
        // Initialize registers every module's types with TypeManagerV2; the TextCore module's
        // registry type is then found by name in the same assembly.
        __UnityModuleInitialization.Initialize();

        var module = typeof(__UnityModuleInitialization).Assembly.GetType("UnityEngine__TextCoreFontEngineModule__SFR").TypeHandle;
        // 32 is the count the module registers under its own handle.
        Assert.Equal(32, TypeManagerV2.GetRegisteredTypes(module).Length);
        Assert.True(TypeManagerV2.IsRegistered(typeof(FaceInfo).TypeHandle));
        // The factory for a plain class takes no arguments and returns a new instance.
        var glyph = ((delegate*<object>)TypeManagerV2.GetFactory(typeof(Glyph).TypeHandle))();
        Assert.IsType<Glyph>(glyph);
        // A factory is found either by type handle or by its registered name, and both give the
        // same pointer.
        Assert.Equal(TypeManagerV2.GetFactory(typeof(Glyph).TypeHandle), TypeManagerV2.GetFactory("UnityEngine__TextCoreFontEngineModule____UnityEngine__TextCore__Glyph"));
        object slot = null;
        // A list factory takes a ref slot and a count. It stores the new list in the slot and
        // returns it, and the list holds 3 elements, not just room for 3.
        var list = ((delegate*<ref object, int, object>)TypeManagerV2.GetFactory(typeof(List<OpenTypeLayoutScript>).TypeHandle))(ref slot, 3);
        Assert.Same(slot, list);
        Assert.Equal(3, ((List<OpenTypeLayoutScript>)list).Count);
    }

    static MarshalledArray Native(params uint[] values)
    {
        // Copies the values into native memory, the form a native out-array arrives in; the
        // Cleanup_ManagedToNativeOut calls below free these blocks.
        var data = (uint*)NativeMemory.Alloc((nuint)values.Length, sizeof(uint));
        values.CopyTo(new Span<uint>(data, values.Length));
        return new MarshalledArray { data = data, length = values.Length };
    }

    [Fact]
    public void OpenTypeLayoutRecordsComeFromNativeArrays()
    {
        // Two native language records: one with a tag and two feature indexes, and one with an
        // empty array.
        var languages = (UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE*)NativeMemory.Alloc(2, (nuint)sizeof(UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Language_BLITTABLE));
        languages[0] = new() { tag = new OTL_Tag { c0 = (byte)'D' }, featureIndexes = Native(4, 5) };
        languages[1] = new() { featureIndexes = Native() };
        var script = new UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Script_BLITTABLE { languages = new MarshalledArray { data = languages, length = 2 } };
        var managedScript = new OTL_Script();
        // The conversion builds managed arrays from the native ones, so Cleanup can free the
        // native memory afterwards.
        UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Script_BLITTABLE.ConvertToManaged_ManagedToNativeOut(ref managedScript, ref script);
        UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Script_BLITTABLE.Cleanup_ManagedToNativeOut(ref script);

        var feature = new UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Feature_BLITTABLE { lookupIndexes = Native(7, 8, 9) };
        // The managed feature starts with {1} so the test shows the conversion replaces the array
        // instead of keeping it.
        var managedFeature = new OTL_Feature { lookupIndexes = new uint[] { 1 } };
        UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Feature_BLITTABLE.ConvertToManaged_ManagedToNativeOut(ref managedFeature, ref feature);
        UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_OTL_Feature_BLITTABLE.Cleanup_ManagedToNativeOut(ref feature);

        var multiple = new UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_BLITTABLE { m_TargetGlyphID = 3, m_SubstituteGlyphIDs = Native(10, 11) };
        var record = new MultipleSubstitutionRecord();
        UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_MultipleSubstitutionRecord_BLITTABLE.ConvertToManaged_ManagedToNativeOut(ref record, ref multiple);
        var ligature = new UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_BLITTABLE { m_ComponentGlyphIDs = Native(1, 2), m_LigatureGlyphID = 12 };
        var ligatureRecord = new LigatureSubstitutionRecord();
        UnityEngine_TextCoreFontEngineModule_UnityEngine_TextCore_LowLevel_LigatureSubstitutionRecord_BLITTABLE.ConvertToManaged_ManagedToNativeOut(ref ligatureRecord, ref ligature);

        Assert.Equal(2, managedScript.languages.Length);
        // Only c0 was set, so the four-byte tag prints 'D' followed by three NUL chars.
        Assert.Equal("D\0\0\0", managedScript.languages[0].tag.ToString());
        Assert.Equal(new uint[] { 4, 5 }, managedScript.languages[0].featureIndexes);
        // A zero-length native array becomes an empty managed array, not null.
        Assert.Empty(managedScript.languages[1].featureIndexes);
        // Cleanup frees the native language array and sets its data pointer to null.
        Assert.True(script.languages.data == null);
        Assert.Equal(new uint[] { 7, 8, 9 }, managedFeature.lookupIndexes);
        Assert.Equal(3u, record.targetGlyphID);
        Assert.Equal(new uint[] { 10, 11 }, record.substituteGlyphIDs);
        Assert.Equal(new uint[] { 1, 2 }, ligatureRecord.componentGlyphIDs);
        Assert.Equal(12u, ligatureRecord.ligatureGlyphID);
    }
}
