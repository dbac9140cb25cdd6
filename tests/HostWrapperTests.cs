/*
 * Checks the handle-based convention the host uses to call managed code. Objects cross as GCHandle
 * values held in longs, arguments arrive as an array of 64-bit slots, and a call returns -1 when
 * void or else a new handle to its boxed result. FromRegistry and Take play the host's part of
 * reading and freeing those handles. CallRecorder proxies stand in for interface targets, so the
 * tests can see which method ran and with what arguments. The tests cover registry ids, factories,
 * narrow values in slots, struct pointers, serialization depth and a handle of the wrong type.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.EventSystems;
using UnityEngine.Internal;
using UnityEngine.Internal.Types;
using UnityEngine.Networking;
using UnityEngine.Serialization;
using WinRTBridge;
using Xunit;

namespace Engine.Tests;

/// <summary>A stand-in for an object the engine holds by handle: it records each interface call it gets.</summary>
public class CallRecorder : DispatchProxy
{
    /// <summary>
    /// Method name and arguments of each intercepted call, in call order.
    /// </summary>
    public readonly List<(string Name, object[] Args)> Calls = new();
    /// <summary>
    /// Returned from every intercepted call; it stays null unless a test sets it.
    /// </summary>
    public object Result;

    protected override object Invoke(MethodInfo method, object[] args)
    {
        Calls.Add((method.Name, args));
        return Result;
    }
}

public unsafe class HostWrapperTests
{
    /// <summary>What the host does with an id: take the registry's handle, read its activator, free it.</summary>
    static object FromRegistry(int id)
    {
        // The handle from GetUnityType is freed once its target is read, so each lookup's handle
        // is used exactly once.
        var handle = GCHandle.FromIntPtr(NativeTypeRegistry.GetUnityType(id));
        var target = handle.Target;
        handle.Free();
        return target;
    }

    /// <summary>What the host does with a returned handle: read the object and free the handle.</summary>
    static object Take(long handle)
    {
        // GCHandleToObject only reads the handle, so it is freed separately just after.
        var target = GCHandledObjects.GCHandleToObject(handle);
        GCHandle.FromIntPtr((IntPtr)handle).Free();
        return target;
    }

    [Fact]
    public void HostWrapsNativeObjectsThroughRegistryActivatorsAndFactories()
    {
        // The test expects id 5931 to give a SyncListBoolChangedBridge, and 6006 a factory whose
        // instances are SyncListInt.
        Assert.IsType<SyncListBoolChangedBridge>(FromRegistry(5931));
        // The native pointer 9 passed to the factory becomes the new list's m_Ptr.
        var list = ((NativeInstanceFactory)FromRegistry(6006)).CreateInstanceAndInvokeDefaultConstructor(9, null);
        Assert.Equal((IntPtr)9, Assert.IsType<SyncListInt>(list).m_Ptr);

        var collider = Assert.IsType<BoxCollider>(new BoxColliderFactory().CreateInstance(7));
        Assert.Equal((IntPtr)7, collider.m_CachedPtr);

        var bones = new HumanBoneFactory();
        // HumanBone is a struct, so each CreateInstance boxes a fresh default value: equal, but
        // never the same object.
        var bone = bones.CreateInstance(0);
        Assert.Equal(default(HumanBone), bone);
        Assert.NotSame(bone, bones.CreateInstance(0));
    }

    [Fact]
    public void AnUnknownIdGivesNoHandleAndAnEmptyActivatorNoObject()
    {
        // Both 42 and 6055 give IntPtr.Zero instead of a handle.
        Assert.Equal(IntPtr.Zero, NativeTypeRegistry.GetUnityType(42));
        Assert.Equal(IntPtr.Zero, NativeTypeRegistry.GetUnityType(6055));
        // Id 5896 gives a factory whose two create methods both return null.
        var spare = (NativeInstanceFactory)FromRegistry(5896);
        Assert.Null(spare.CreateInstance(1));
        Assert.Null(spare.CreateInstanceAndInvokeDefaultConstructor(1, null));
    }

    [Fact]
    public void NativeCallsReachAPlayableAndASyncListThroughTheirHandles()
    {
        var playable = DispatchProxy.Create<IAnimatorControllerPlayable, CallRecorder>();
        long h = GCHandledObjects.ObjectToGCHandle(playable);
        // Each argument fills one 8-byte slot, written through a narrower pointer into its low
        // bytes: int 123, float 0.5, int 1, float 0.25.
        long* args = stackalloc long[4];
        *(int*)&args[0] = 123;
        *(float*)&args[1] = 0.5f;
        *(int*)&args[2] = 1;
        *(float*)&args[3] = 0.25f;
        // -1 is what a void call returns.
        Assert.Equal(-1, AnimatorControllerPlayableBridge.CrossFadeByHash(h, args));
        var call = Assert.Single(((CallRecorder)(object)playable).Calls);
        Assert.Equal("CrossFade", call.Name);
        Assert.Equal(new object[] { 123, 0.5f, 1, 0.25f }, call.Args);

        long list = GCHandledObjects.ObjectToGCHandle(((NativeInstanceFactory)FromRegistry(6006)).CreateInstance(1));
        args[0] = 5;
        Assert.Equal(-1, SyncListIntInterop.AddInt(list, args));
        // GetCountInt returns a handle to a boxed 1, which Take reads and frees.
        Assert.Equal(1, Take(SyncListIntInterop.GetCountInt(list, args)));
        Take(h);
        Take(list);
    }

    [Fact]
    public void SlotsAreReadFromTheirLowBytes()
    {
        var ints = new SyncListInt(0);
        var bools = new SyncListBool(0);
        var floats = new SyncListFloat(0);
        var uints = new SyncListUInt(0);
        var strings = new SyncListString(0);
        long* args = stackalloc long[1];

        // Only the low 32 bits are read, so 0xFFFF_FFFF_0000_0005 arrives as 5.
        args[0] = unchecked((long)0xFFFF_FFFF_0000_0005);
        SyncListIntInterop.AddInt(GCHandledObjects.ObjectToGCHandle(ints), args);
        // A bool is read from the lowest byte alone: 0x0100 gives false and 0xFF gives true.
        args[0] = 0x0100;
        SyncListBoolInterop.AddBool(GCHandledObjects.ObjectToGCHandle(bools), args);
        args[0] = 0xFF;
        SyncListBoolInterop.AddBool(GCHandledObjects.ObjectToGCHandle(bools), args);
        // A float slot holds the raw bit pattern in its low 32 bits.
        args[0] = BitConverter.SingleToInt32Bits(-2.5f);
        SyncListFloatInterop.AddFloat(GCHandledObjects.ObjectToGCHandle(floats), args);
        // -1 in the low 32 bits reads as uint.MaxValue.
        args[0] = -1;
        SyncListUIntProxy.AddUInt(GCHandledObjects.ObjectToGCHandle(uints), args);
        // A string slot holds a pointer to UTF-16 characters, valid only while the string is
        // pinned.
        fixed (char* text = "héllo")
        {
            args[0] = (long)text;
            SyncListStringProxy.AddString(GCHandledObjects.ObjectToGCHandle(strings), args);
        }
        // A zero pointer adds a null string.
        args[0] = 0;
        SyncListStringProxy.AddString(GCHandledObjects.ObjectToGCHandle(strings), args);

        Assert.Equal(new[] { 5 }, ints);
        Assert.Equal(new[] { false, true }, bools);
        Assert.Equal(new[] { -2.5f }, floats);
        Assert.Equal(new[] { uint.MaxValue }, uints);
        Assert.Equal(new[] { "héllo", null }, strings);
    }

    [Fact]
    public void ABehaviourIsEnabledByTheFirstByteOfItsSlot()
    {
        var behaviour = new Behaviour();
        long h = GCHandledObjects.ObjectToGCHandle(behaviour);
        long* args = stackalloc long[1];
        // 0x0100 has a zero low byte, so it disables the behaviour; 0x80 is non-zero and enables
        // it.
        args[0] = 0x0100;
        Assert.Equal(-1, Behaviour.dko(h, args));
        Assert.False(behaviour.enabled);
        // The value read back arrives as a handle to a boxed bool.
        Assert.Equal(false, Take(Behaviour.dkm(h, args)));
        args[0] = 0x80;
        Behaviour.dko(h, args);
        Assert.Equal(true, Take(Behaviour.dkn(h, args)));
        Take(h);
    }

    [Fact]
    public void AStructArrivesThroughThePointerInItsSlot()
    {
        var filter = DispatchProxy.Create<ICanvasRaycastFilter, CallRecorder>();
        ((CallRecorder)(object)filter).Result = true;
        var camera = new Camera();
        var point = new Vector2(3f, -4f);
        long* args = stackalloc long[2];
        // A struct argument's slot holds the struct's address, while an object argument's slot
        // holds its handle.
        args[0] = (long)&point;
        args[1] = GCHandledObjects.ObjectToGCHandle(camera);
        long h = GCHandledObjects.ObjectToGCHandle(filter);

        // The proxy's Result of true comes back as a handle to a boxed true.
        Assert.Equal(true, Take(CanvasRaycastFilterAdapter.InvokeIsRaycastLocationValid(h, args)));
        var call = Assert.Single(((CallRecorder)(object)filter).Calls);
        Assert.Equal(point, call.Args[0]);
        Assert.Same(camera, call.Args[1]);
        Take(h);
        Take(args[1]);
    }

    [Fact]
    public void GUISettingsWritesItsColoursOnlyBelowDepthEightAndUnderTheirFieldNames()
    {
        long h = GCHandledObjects.ObjectToGCHandle(new GUISettings());
        long* args = stackalloc long[1];
        var written = SerializedStateWriter.Instance.Written;
        written.Clear();
        // args[0] is the depth. At 7 all 11 values are written; at 8 the colours are skipped,
        // leaving the two bools and the flash speed (true, true and -1).
        args[0] = 7;
        Assert.Equal(-1, GUISettings.iur(h, args));
        Assert.Equal(11, written.Count);
        written.Clear();
        args[0] = 8;
        GUISettings.iur(h, args);
        Assert.Equal(new object[] { true, true, -1f }, written);

        var named = SerializedNamedStateWriter.Instance.Written;
        named.Clear();
        // Named output gives each colour channel its own path, such as m_CursorColor/r.
        args[0] = 0;
        GUISettings.iup(h, args);
        Assert.Equal(new[] { "m_DoubleClickSelectsWord", "m_TripleClickSelectsLine", "m_CursorColor/r", "m_CursorColor/g", "m_CursorColor/b", "m_CursorColor/a",
            "m_CursorFlashSpeed", "m_SelectionColor/r", "m_SelectionColor/g", "m_SelectionColor/b", "m_SelectionColor/a" }, named.Select(v => v.Name));
        Take(h);
    }

    [Fact]
    public void AnObjectArgumentArrivesAsAHandleInItsSlot()
    {
        var target = DispatchProxy.Create<IPointerClickHandler, CallRecorder>();
        var click = new PointerEventData(null);
        long h = GCHandledObjects.ObjectToGCHandle(target);
        long e = GCHandledObjects.ObjectToGCHandle(click);
        // With one object argument, the args pointer is the address of a single slot holding the
        // event's handle.
        Assert.Equal(-1, PointerClickHandlerDispatcher.InvokePointerClick(h, &e));
        Assert.Same(click, Assert.Single(((CallRecorder)(object)target).Calls).Args[0]);
        Take(h);
        Take(e);
    }

    [Fact]
    public void AHandleToAnotherTypeFailsBeforeTheCall()
    {
        long h = GCHandledObjects.ObjectToGCHandle("not a playable");
        long* args = stackalloc long[4];
        // The target is cast before the call, so a handle to a string throws InvalidCastException.
        Assert.Throws<InvalidCastException>(() => AnimatorControllerPlayableBridge.CrossFadeByHash(h, args));
        // Handle 0 maps to null and null maps to handle 0.
        Assert.Null(GCHandledObjects.GCHandleToObject(0));
        Assert.Equal(0, GCHandledObjects.ObjectToGCHandle(null));
        Take(h);
    }
}
