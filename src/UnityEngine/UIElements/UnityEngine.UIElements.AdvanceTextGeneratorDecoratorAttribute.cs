/*
 * Wraps a native UI Elements attribute class so managed code can create it or hold an existing
 * one. The static constructor resolves the native class and its parameterless constructor once.
 * The public parameterless constructor then allocates a native object and runs that constructor on
 * it, while the pointer constructor wraps an object that is already there.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class AdvanceTextGeneratorDecoratorAttribute : PropertyAttribute
{
    /// <summary>
    /// Handle for the native parameterless constructor, set by the static constructor before any
    /// instance can be built.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static AdvanceTextGeneratorDecoratorAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<AdvanceTextGeneratorDecoratorAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "AdvanceTextGeneratorDecoratorAttribute");
        // Runs the native class initializer so the class is ready before its constructor handle is
        // looked up and used.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<AdvanceTextGeneratorDecoratorAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AdvanceTextGeneratorDecoratorAttribute>.NativeClassPtr, 100673743);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe AdvanceTextGeneratorDecoratorAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AdvanceTextGeneratorDecoratorAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        // The argument block is null because the native constructor takes no parameters; a native
        // exception comes back through the out value instead of being thrown.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // Turns a non-zero native exception pointer into a managed exception, so a failed
        // construction is reported.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps a native object that already exists and does not run the native constructor; the
    /// parameterless constructor chains here after allocating.
    /// </summary>
    public AdvanceTextGeneratorDecoratorAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
