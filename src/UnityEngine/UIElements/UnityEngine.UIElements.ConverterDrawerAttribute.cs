/*
 * Wraps a native UI Elements attribute class that carries one boolean flag, isConverterToSource.
 * The static constructor resolves the class, the field handle and the constructor handle. The flag
 * is read and written directly in the native object's memory at the offset the runtime reports for
 * that field, so no method call is involved.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class ConverterDrawerAttribute : PropertyAttribute
{
    /// <summary>
    /// Field handle used to ask the runtime for the flag's byte offset inside the native object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_isConverterToSource;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static ConverterDrawerAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterDrawerAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ConverterDrawerAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterDrawerAttribute>.NativeClassPtr);
        // The field is looked up by name on the resolved class, so the class pointer has to be set
        // first.
        NativeFieldInfoPtr_isConverterToSource = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterDrawerAttribute>.NativeClassPtr, "isConverterToSource");
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterDrawerAttribute>.NativeClassPtr, 100673745);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ConverterDrawerAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ConverterDrawerAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        // Runs the native constructor on the new object with no arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // A native exception from construction becomes a managed exception here.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without running its constructor.
    /// </summary>
    public ConverterDrawerAttribute(IntPtr pointer) : base(pointer)
    {
    }

    public unsafe bool isConverterToSource
    {
        get
        {
            // Address of the flag is the object's base pointer plus the field offset; if the
            // runtime reports 16, the flag is read from Pointer + 16, one byte interpreted as a
            // bool.
            var ptr = (IntPtr)((byte*)((Il2CppObjectBase)this).Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isConverterToSource));
            return *(bool*)ptr;
        }
        set
        {
            // Writes the value at the same computed address, changing the native object's field in
            // place.
            var ptr = (IntPtr)((byte*)((Il2CppObjectBase)this).Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_isConverterToSource));
            *(bool*)ptr = value;
        }
    }
}
