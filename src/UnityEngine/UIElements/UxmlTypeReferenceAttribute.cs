/*
 * Wraps a native attribute object, derived from PropertyAttribute, that holds one Type reference.
 * The static constructor resolves the class, the baseType field and both constructors. baseType is
 * read and written directly in the object's memory, and each constructor allocates a native object
 * and runs the matching native constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class UxmlTypeReferenceAttribute : PropertyAttribute
{
    private static readonly nint NativeFieldInfoPtr_baseType;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Type_0;

    static UxmlTypeReferenceAttribute()
    {
        Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlTypeReferenceAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_baseType = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr, "baseType");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr, 100673981);
        NativeMethodInfoPtr__ctor_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr, 100673982);
    }

    public unsafe Il2CppSystem.Type baseType
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_baseType);
            nint typePointer = *(nint*)fieldAddress;
            // A zero pointer yields null; otherwise the pointer is wrapped as a managed Type
            // object.
            return typePointer == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(typePointer);
        }
        set
        {
            nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The value is converted with Il2CppObjectBaseToPtr rather than the NotNull variant
            // used for the instance, so a null Type is accepted. The store goes through the GC
            // write barrier.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_baseType), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1799304, XrefRangeEnd = 1799306, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlTypeReferenceAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr))
    {
        nint exception;
        // Runs the parameterless native constructor on the freshly allocated object, with no
        // argument array.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlTypeReferenceAttribute(Il2CppSystem.Type baseType)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlTypeReferenceAttribute>.NativeClassPtr))
    {
        nint exception;
        nint* args = stackalloc nint[1];
        // Uses the same null-accepting conversion as the setter, so a null baseType reaches the
        // native constructor as a zero pointer.
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(baseType);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        // Native exceptions from the constructor surface here as managed exceptions.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object instead of creating one.
    /// </summary>
    public UxmlTypeReferenceAttribute(nint pointer)
        : base(pointer)
    {
    }
}
