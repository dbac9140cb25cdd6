/*
 * Provides a managed handle to a native UI Elements attribute class. The class pointer and
 * constructor handle are resolved once, in the static constructor, and reused by each new
 * instance. Construction takes two steps: native allocation through the pointer constructor, then
 * a runtime call to the native constructor with no arguments.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class BindingPathDrawerAttribute : PropertyAttribute
{
    /// <summary>
    /// Native constructor handle; valid only after the static constructor has resolved the class
    /// pointer it is looked up on.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static BindingPathDrawerAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingPathDrawerAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "BindingPathDrawerAttribute");
        // Initializes the native class so its statics exist before any instance is allocated.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingPathDrawerAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingPathDrawerAttribute>.NativeClassPtr, 100673744);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe BindingPathDrawerAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BindingPathDrawerAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        // Runs the native constructor on the freshly allocated object; null is passed because the
        // constructor has no parameters.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // A non-zero exception pointer from the call is raised here as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object without running its constructor.
    /// </summary>
    public BindingPathDrawerAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
