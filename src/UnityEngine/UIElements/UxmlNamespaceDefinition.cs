/*
 * Exposes a native UI Elements value type that pairs a prefix with a resolved namespace. Managed
 * code can read and write its two string fields and call its native Empty, Export, equality and
 * hash members. The value lives in a boxed native object, and the wrapper holds that box's
 * pointer. Instance members unbox it to get the raw struct data and pass that as the receiver,
 * while static members pass no receiver. The static constructor must run first, since every member
 * reads the class, field and method handles it stores.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;

namespace UnityEngine.UIElements;

[Serializable]
public sealed class UxmlNamespaceDefinition : Il2CppSystem.ValueType
{
    /// <summary>
    /// Field handles are looked up by name, while the method handles below are looked up by
    /// metadata token.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__Empty_k__BackingField;
    private static readonly nint NativeFieldInfoPtr_prefix;
    private static readonly nint NativeFieldInfoPtr_resolvedNamespace;
    private static readonly nint NativeMethodInfoPtr_get_Empty_Public_Static_get_UxmlNamespaceDefinition_0;
    private static readonly nint NativeMethodInfoPtr_Export_Public_String_0;
    private static readonly nint NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_UxmlNamespaceDefinition_UxmlNamespaceDefinition_0;
    private static readonly nint NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_UxmlNamespaceDefinition_UxmlNamespaceDefinition_0;
    private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_UxmlNamespaceDefinition_0;
    private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
    private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

    static UxmlNamespaceDefinition()
    {
        Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlNamespaceDefinition");
        // Runs the native class's static constructor now, before any member touches its static
        // state such as the Empty backing field.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr);
        NativeFieldInfoPtr__Empty_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, "<Empty>k__BackingField");
        NativeFieldInfoPtr_prefix = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, "prefix");
        NativeFieldInfoPtr_resolvedNamespace = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, "resolvedNamespace");
        NativeMethodInfoPtr_get_Empty_Public_Static_get_UxmlNamespaceDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674084);
        NativeMethodInfoPtr_Export_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674085);
        NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_UxmlNamespaceDefinition_UxmlNamespaceDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674086);
        NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_UxmlNamespaceDefinition_UxmlNamespaceDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674087);
        NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_UxmlNamespaceDefinition_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674088);
        NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674089);
        NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr, 100674090);
    }

    public static unsafe UxmlNamespaceDefinition Empty
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800456, XrefRangeEnd = 1800460, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            nint exception;
            nint* args = null;
            // As a static getter it passes a zero instance and no arguments. The runtime returns
            // the struct boxed, so the pointer can be wrapped directly in a new wrapper object.
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Empty_Public_Static_get_UxmlNamespaceDefinition_0, IntPtr.Zero, (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return new UxmlNamespaceDefinition(result);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800460, XrefRangeEnd = 1800480, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe string Export()
    {
        // The return value is discarded; the receiver pointer is obtained again inside the invoke
        // call.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* args = null;
        // The receiver is the unboxed struct data, not the box, because native instance methods of
        // value types take a pointer to the raw fields.
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Export_Public_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return IL2CPP.Il2CppStringToManaged(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800480, XrefRangeEnd = 1800481, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe bool operator ==(UxmlNamespaceDefinition lhs, UxmlNamespaceDefinition rhs)
    {
        nint exception;
        nint* args = stackalloc nint[2];
        // Each operand is unboxed so the native operator receives pointers to raw struct data,
        // matching how by-value struct arguments are passed to runtime_invoke.
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(lhs));
        args[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(rhs));
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_UxmlNamespaceDefinition_UxmlNamespaceDefinition_0, IntPtr.Zero, (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // runtime_invoke returns the bool boxed; unboxing gives a pointer to its payload, which is
        // read as a one-byte bool.
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800481, XrefRangeEnd = 1800485, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe bool operator !=(UxmlNamespaceDefinition lhs, UxmlNamespaceDefinition rhs)
    {
        nint exception;
        nint* args = stackalloc nint[2];
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(lhs));
        args[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(rhs));
        // Invokes the native inequality operator directly rather than negating the equality
        // result, so it reflects whatever rule the native type defines.
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_UxmlNamespaceDefinition_UxmlNamespaceDefinition_0, IntPtr.Zero, (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800485, XrefRangeEnd = 1800489, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool Equals(UxmlNamespaceDefinition other)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* args = stackalloc nint[1];
        // The other value is unboxed like the operator arguments, whereas Equals(object) passes
        // its argument as a plain object pointer.
        args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(other));
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_UxmlNamespaceDefinition_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800489, XrefRangeEnd = 1800499, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe bool Equals(Il2CppSystem.Object obj)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* args = stackalloc nint[1];
        // obj goes through the plain conversion, so a null argument is passed as a zero pointer
        // and the native Equals decides the result. A boxed value of another type is passed as is.
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(obj);
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        return *(bool*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800499, XrefRangeEnd = 1800507, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe int GetHashCode()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* args = null;
        nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // The boxed int result is unboxed and its four bytes are read as the hash.
        return *(int*)IL2CPP.il2cpp_object_unbox(result);
    }

    /// <summary>
    /// Wraps an existing boxed native value, such as the one returned by Empty.
    /// </summary>
    public UxmlNamespaceDefinition(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a new native box of this type rather than wrapping an existing one; set prefix and
    /// resolvedNamespace afterwards to fill it.
    /// </summary>
    public UxmlNamespaceDefinition() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlNamespaceDefinition>.NativeClassPtr))
    {
    }

    public static unsafe UxmlNamespaceDefinition _Empty_k__BackingField
    {
        // Only a setter is exposed. It copies the value's raw struct bytes, not its box pointer,
        // into the native static field looked up as the Empty backing field.
        set => IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__Empty_k__BackingField, (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value)));
    }

    public unsafe string prefix
    {
        get
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field address is the box pointer plus the field's offset from the field handle.
            // For example, a box at 4096 with an offset of 16 gives 4112, where the native string
            // pointer is stored.
            nint fieldAddress = (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_prefix));
            // Dereferences the slot to get the native string pointer and converts it to a managed
            // string on every read.
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Writes through the GC write barrier instead of a plain store, so the collector
            // records the new string reference held by this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_prefix)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string resolvedNamespace
    {
        get
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the same address calculation as prefix, with the resolvedNamespace field
            // handle.
            nint fieldAddress = (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_resolvedNamespace));
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Converts the managed string to a native one first, then stores it with the write
            // barrier as prefix does.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_resolvedNamespace)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
