/*
 * Exposes the native UI Toolkit IMEEvent class and its nested "<>c" type to managed code by
 * forwarding members through the IL2CPP runtime. The static constructors look up the native class,
 * field and method handles once, and the accessors, methods and constructors pass those handles to
 * il2cpp_runtime_invoke. Strings are converted across the boundary in both directions, and any
 * exception the native code raised is rethrown on the managed side. Native objects that come back
 * are turned into wrappers through Il2CppObjectPool, and a zero pointer becomes null. The
 * composition string can be read through its native getter, or read and written directly in the
 * object's backing field.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class IMEEvent : EventBase<IMEEvent>
{
    /// <summary>
    /// Handle for the native backing field, used only by _compositionString_k__BackingField to find
    /// the field's offset inside the object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__compositionString_k__BackingField;

    /// <summary>
    /// Each method handle is set by the static constructor from a metadata token and is passed to
    /// il2cpp_runtime_invoke by the matching wrapper member.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_compositionString_Public_get_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_compositionString_Protected_set_Void_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetPooled_Public_Static_IMEEvent_String_0;

    private static readonly IntPtr NativeMethodInfoPtr_Init_Protected_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_LocalInit_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public unsafe string compositionString
    {
        [CallerCount(17)]
        [CachedScanResults(RefRangeStart = 120764, RefRangeEnd = 120781, XrefRangeStart = 120764, XrefRangeEnd = 120781, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            // A null argument array is passed because the native getter takes no parameters.
            IntPtr* intPtr = null;
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_compositionString_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
            // If the native call threw, exc is non-zero and the exception is raised here, before
            // the returned pointer is used.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The result is an IL2CPP string pointer and must be copied into a managed string
            // before it is returned.
            return IL2CPP.Il2CppStringToManaged(value);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            // The native call reads its arguments as an array of pointers, so one slot is
            // allocated for the single string parameter.
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
            IntPtr value2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_compositionString_Protected_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1744989, RefRangeEnd = 1744990, XrefRangeStart = 1744982, XrefRangeEnd = 1744989, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static IMEEvent GetPooled(string compositionString)
    {
        IntPtr exc;
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = IL2CPP.ManagedStringToIl2Cpp(compositionString);
        // The method is static, so IntPtr.Zero is passed as the target object.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPooled_Public_Static_IMEEvent_String_0, IntPtr.Zero, (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        IntPtr intPtr3 = intPtr2;
        // A zero result means the native method returned null; any other pointer is handed to the
        // pool, which supplies a managed IMEEvent wrapper for it.
        return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<IMEEvent>(intPtr3);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1744990, XrefRangeEnd = 1744994, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void Init()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtr = null;
        // The method is looked up through the object's own class, so an override in a native
        // subclass runs instead of the base IMEEvent version.
        IntPtr value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Init_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1744994, XrefRangeEnd = 1745011, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void LocalInit()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc;
        IntPtr* intPtr = null;
        // Unlike Init, this call uses the method handle directly, without a virtual lookup.
        IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LocalInit_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// A new native object is allocated through the pointer constructor first, and the native
    /// parameterless constructor then runs on it. The order matters because the invoke needs that
    /// object as its target.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1745011, XrefRangeEnd = 1745018, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe IMEEvent()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr))
    {
        IntPtr exc;
        IntPtr* intPtr = null;
        IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists and does not run the native constructor.
    /// </summary>
    public IMEEvent(nint pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Runs before any member of the class is used, so every handle read by the members above is
    /// already set.
    /// </summary>
    static unsafe IMEEvent()
    {
        // The class pointer is resolved first because the field and method lookups below all need
        // it.
        Il2CppClassPointerStore<IMEEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IMEEvent");
        NativeFieldInfoPtr__compositionString_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, "<compositionString>k__BackingField");
        NativeMethodInfoPtr_get_compositionString_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, 100667715);
        NativeMethodInfoPtr_set_compositionString_Protected_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, 100667716);
        NativeMethodInfoPtr_GetPooled_Public_Static_IMEEvent_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, 100667718);
        NativeMethodInfoPtr_Init_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, 100667719);
        NativeMethodInfoPtr_LocalInit_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, 100667720);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, 100667721);
    }

    public unsafe string _compositionString_k__BackingField
    {
        get
        {
            // The field's address is the object's start plus the field's offset. For an offset of
            // 16, the string pointer sits 16 bytes past the object's start.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__compositionString_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)intPtr);
        }
        set
        {
            IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The new string pointer is stored through the GC write barrier rather than a plain
            // memory write, so the collector records the new reference held by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (IntPtr)((byte*)(void*)obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__compositionString_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Wraps the native nested type "&lt;&gt;c". It has a static instance field "&lt;&gt;9" and an
    /// instance method that returns an IMEEvent.
    /// </summary>
    [Serializable]
    [ObfuscatedName("UnityEngine.UIElements.IMEEvent+<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr___9;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr___cctor_b__4_0_Internal_IMEEvent_0;

        [CallerCount(2697)]
        [CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe __c()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
        {
            IntPtr exc;
            IntPtr* intPtr = null;
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1744972, XrefRangeEnd = 1744982, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe IMEEvent __cctor_b__4_0()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            IntPtr* intPtr = null;
            // The method takes no arguments, and the call targets this wrapper's native object.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___cctor_b__4_0_Internal_IMEEvent_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            IntPtr intPtr3 = intPtr2;
            // A zero pointer becomes null; anything else is wrapped through the pool.
            return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<IMEEvent>(intPtr3);
        }

        /// <summary>
        /// Wraps an existing native "&lt;&gt;c" object without running its native constructor.
        /// </summary>
        public __c(nint pointer)
            : base(pointer)
        {
        }

        public unsafe static __c __9
        {
            get
            {
                IntPtr value;
                // The static field's value, a native object pointer, is copied into a local.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
                IntPtr intPtr = value;
                // A zero value is returned as null instead of a wrapper.
                return (value == (IntPtr)0) ? null : Il2CppObjectPool.Get<__c>(intPtr);
            }
            set
            {
                // The wrapper's native pointer, not the managed object, is stored in the static
                // field.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        static __c()
        {
            // The nested type is found through IMEEvent's class pointer, so IMEEvent's static
            // constructor must resolve that class first.
            Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<IMEEvent>.NativeClassPtr, "<>c");
            // Runs the native class initialization, so the static field "<>9" is in place before
            // __9 reads it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
            NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100667723);
            NativeMethodInfoPtr___cctor_b__4_0_Internal_IMEEvent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100667724);
        }
    }
}
