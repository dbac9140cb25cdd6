/*
 * Wraps a native attribute that holds a single path string. The path property calls the native
 * getter and setter methods through il2cpp_runtime_invoke. _path_k__BackingField instead reads and
 * writes the field named <path>k__BackingField directly, without running those methods. The static
 * constructor resolves the class, field and method handles, and the runtime runs it before any
 * member.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements;

public class UxmlAttributeBindingPathAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeFieldInfoPtr__path_k__BackingField;
    private static readonly nint NativeMethodInfoPtr_get_path_Public_get_String_0;
    private static readonly nint NativeMethodInfoPtr_set_path_Private_set_Void_String_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    static UxmlAttributeBindingPathAttribute()
    {
        Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlAttributeBindingPathAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__path_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr, "<path>k__BackingField");
        NativeMethodInfoPtr_get_path_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr, 100673978);
        NativeMethodInfoPtr_set_path_Private_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr, 100673979);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr, 100673980);
    }

    public unsafe string path
    {
        [CallerCount(17)]
        [CachedScanResults(RefRangeStart = 53435, RefRangeEnd = 53452, XrefRangeStart = 53435, XrefRangeEnd = 53452, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            nint exception;
            // Invoked with no arguments. The returned native string pointer is converted only
            // after any native exception has been raised as a managed one.
            nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_path_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return IL2CPP.Il2CppStringToManaged(result);
        }
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 53453, RefRangeEnd = 53459, XrefRangeStart = 53453, XrefRangeEnd = 53459, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        set
        {
            nint exception;
            // One slot per native parameter: the setter takes a single string, passed as its
            // native pointer.
            nint* args = stackalloc nint[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_path_Private_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    public unsafe string _path_k__BackingField
    {
        get
        {
            // Reads the string pointer at the object's address plus the field offset, bypassing
            // the get_path method.
            nint fieldAddress = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__path_k__BackingField);
            return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
        }
        set
        {
            nint instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stored through the GC write barrier so the collector tracks the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__path_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    [CallerCount(163)]
    [CachedScanResults(RefRangeStart = 88275, RefRangeEnd = 88438, XrefRangeStart = 88275, XrefRangeEnd = 88438, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlAttributeBindingPathAttribute(string bindingPath)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlAttributeBindingPathAttribute>.NativeClassPtr))
    {
        nint exception;
        nint* args = stackalloc nint[1];
        // The native object comes from the chained constructor. The binding path is converted to a
        // native string and passed as the only argument to the native constructor, whose
        // exceptions are rethrown on the following lines.
        args[0] = IL2CPP.ManagedStringToIl2Cpp(bindingPath);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object at the given address without allocating or constructing
    /// anything.
    /// </summary>
    public UxmlAttributeBindingPathAttribute(nint pointer)
        : base(pointer)
    {
    }
}
