/*
 * Wraps a native attribute with no fields. The static constructor resolves its class and its
 * parameterless constructor, and the managed constructor allocates a native object and runs that
 * constructor on it.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements;

public class UxmlIgnoreAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    static UxmlIgnoreAttribute()
    {
        Il2CppClassPointerStore<UxmlIgnoreAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlIgnoreAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlIgnoreAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlIgnoreAttribute>.NativeClassPtr, 100673983);
    }

    [CallerCount(183)]
    [CachedScanResults(RefRangeStart = 3827, RefRangeEnd = 4010, XrefRangeStart = 3827, XrefRangeEnd = 4010, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe UxmlIgnoreAttribute()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlIgnoreAttribute>.NativeClassPtr))
    {
        nint exception;
        // The null argument array matches the constructor's empty parameter list. Any native
        // exception is rethrown as a managed one on the next line.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without constructing it.
    /// </summary>
    public UxmlIgnoreAttribute(nint pointer)
        : base(pointer)
    {
    }
}
