/*
 * Wraps a native attribute object with a name, a visibility value and a library path. The static
 * constructor resolves the class, the three fields by name and the two constructors by token. The
 * properties then access field memory at the field offset, and each constructor allocates a native
 * object and runs the native constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements;

public class UxmlElementAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeFieldInfoPtr_name;
    private static readonly nint NativeFieldInfoPtr_visibility;
    private static readonly nint NativeFieldInfoPtr_libraryPath;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    static UxmlElementAttribute()
    {
        // Sets the shared class pointer that the constructors' allocation and every handle lookup
        // depend on, so it must come first.
        Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlElementAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr);
        NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr, "name");
        NativeFieldInfoPtr_visibility = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr, "visibility");
        NativeFieldInfoPtr_libraryPath = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr, "libraryPath");
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr, 100673973);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr, 100673974);
    }

    public unsafe string name
    {
        get
        {
            // The field address is the object address plus the field offset. For example, 0x2000
            // plus 0x18 gives 0x2018, where the string pointer is stored.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name);
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the GC write barrier because the field holds a reference the collector must
            // track.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe LibraryVisibility visibility
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_visibility);
            // The visibility is stored inline, so it is read straight out of the object as a
            // value.
            return *(LibraryVisibility*)fieldAddress;
        }
        set
        {
            // No write barrier is needed here. Unlike the string fields, this field holds a value
            // rather than a reference, so a direct store is enough.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_visibility);
            *(LibraryVisibility*)fieldAddress = value;
        }
    }

    public unsafe string libraryPath
    {
        get
        {
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_libraryPath);
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_libraryPath), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1799294, XrefRangeEnd = 1799296, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlElementAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr))
    {
        nint exception;
        // Runs the native parameterless constructor on the object allocated by the chained
        // constructor. The null argument array matches its empty parameter list.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1799296, XrefRangeEnd = 1799298, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlElementAttribute(string uxmlName)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlElementAttribute>.NativeClassPtr))
    {
        nint exception;
        nint* args = stackalloc nint[1];
        // The UXML name becomes a native string in the single argument slot the native constructor
        // expects.
        args[0] = IL2CPP.ManagedStringToIl2Cpp(uxmlName);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        // Turns a native exception raised by the constructor into a managed one, so a failed
        // construction does not go unnoticed.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps a native object that already exists; nothing is allocated or constructed.
    /// </summary>
    public UxmlElementAttribute(nint pointer)
        : base(pointer)
    {
    }
}
