/*
 * Wraps a native UI Elements attribute class with a parameterless constructor. The static
 * constructor finds the native class, initializes it and caches the constructor handle. Creating
 * an instance first allocates native memory through the pointer constructor and then runs the
 * native constructor on that memory.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class BindingModeDrawerAttribute : PropertyAttribute
{
    /// <summary>
    /// Cached handle of the native constructor, filled once in the static constructor and shared by
    /// every instance.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static BindingModeDrawerAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingModeDrawerAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "BindingModeDrawerAttribute");
        // Class initialization must come before the method lookup below and before any allocation
        // of this class.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingModeDrawerAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingModeDrawerAttribute>.NativeClassPtr, 100673741);
    }

    /// <summary>
    /// Allocates the native object, wraps it through the pointer constructor, then invokes the
    /// constructor handle on it.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe BindingModeDrawerAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BindingModeDrawerAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // Rethrows any exception raised inside the native constructor as a managed exception.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Used both for wrapping existing native objects and as the allocation step of the
    /// parameterless constructor.
    /// </summary>
    public BindingModeDrawerAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
