/*
 * Wraps a native UI Elements attribute class that managed code can construct. The static
 * constructor resolves and initializes the class and caches its parameterless constructor. A new
 * instance is allocated natively, wrapped through the pointer constructor, and then the cached
 * constructor runs on it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class LayerDecoratorAttribute : PropertyAttribute
{
    /// <summary>
    /// Native constructor handle, set once by the static constructor before instances are made.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static LayerDecoratorAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<LayerDecoratorAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "LayerDecoratorAttribute");
        // Prepares the native class before its constructor is looked up or any object is
        // allocated.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayerDecoratorAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayerDecoratorAttribute>.NativeClassPtr, 100673740);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe LayerDecoratorAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LayerDecoratorAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        // Runs the native constructor on the new object; it takes no parameters, hence the null
        // argument block.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // A reported native exception is raised here as a managed one.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object and does not construct it.
    /// </summary>
    public LayerDecoratorAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
