/*
 * Exposes a native IL2CPP attribute object, which carries a name string and an array of obsolete
 * names, to managed code. The static constructor resolves the native class, its two fields and its
 * constructors once. Each property then reads or writes the native object's memory at the field's
 * offset. Each constructor allocates a native object and runs the matching native constructor on
 * it, and native exceptions from those calls are rethrown as managed ones.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public partial class UxmlAttributeAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeFieldInfoPtr_name;
    private static readonly nint NativeFieldInfoPtr_obsoleteNames;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppStringArray_0;

    /// <summary>
    /// Runs before any member is used, so the class pointer and handles below are set before a
    /// property or constructor reads them. The class is initialised in the runtime before its
    /// fields and methods are looked up.
    /// </summary>
    static UxmlAttributeAttribute()
    {
        Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlAttributeAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr, "name");
        NativeFieldInfoPtr_obsoleteNames = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr, "obsoleteNames");
        // Constructors are found by metadata token, which tells the overloads apart even though
        // they all share one name.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr, 100673975);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr, 100673976);
        NativeMethodInfoPtr__ctor_Public_Void_String_Il2CppStringArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr, 100673977);
    }

    public unsafe string name
    {
        get
        {
            // The field lives at the object's native address plus the field offset. For an object
            // at 0x1000 and an offset of 0x10, the string pointer is read from 0x1010.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name);
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through the GC write barrier so the collector sees the new string
            // reference; a plain pointer write could leave it untracked.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe Il2CppStringArray obsoleteNames
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_obsoleteNames);
            nint arrayPointer = *(nint*)fieldAddress;
            // A zero pointer comes back as null rather than as a wrapper around nothing.
            return arrayPointer == 0 ? null : Il2CppObjectPool.Get<Il2CppStringArray>(arrayPointer);
        }
        set
        {
            nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_obsoleteNames), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1799298, XrefRangeEnd = 1799301, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlAttributeAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr))
    {
        nint exception;
        // The object was allocated by the chained constructor. Here the native parameterless
        // constructor runs on it, with a null argument array because it takes no arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1799301, XrefRangeEnd = 1799304, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlAttributeAttribute(string name)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlAttributeAttribute>.NativeClassPtr))
    {
        nint exception;
        nint* args = stackalloc nint[1];
        args[0] = IL2CPP.ManagedStringToIl2Cpp(name);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Copies the managed names into a native string array and forwards that array, together with
    /// the name, to the overload that takes it.
    /// </summary>
    public UxmlAttributeAttribute(string name, params string[] obsoleteNames)
        : this(name, new Il2CppStringArray(obsoleteNames))
    {
    }

    public UxmlAttributeAttribute(nint pointer)
        : base(pointer)
    {
    }
}
