/*
 * Wraps a native UI Elements attribute class whose only public behavior here is construction. The
 * static constructor looks up the native class, initializes it and stores the constructor handle.
 * The parameterless constructor allocates the native object, wraps it and then invokes the stored
 * handle on it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public class DataSourceDrawerAttribute : PropertyAttribute
{
    /// <summary>
    /// Constructor handle shared by all instances; resolved once per process in the static
    /// constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static DataSourceDrawerAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<DataSourceDrawerAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "DataSourceDrawerAttribute");
        // Class initialization comes before any allocation or method call on this class.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<DataSourceDrawerAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DataSourceDrawerAttribute>.NativeClassPtr, 100673742);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe DataSourceDrawerAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DataSourceDrawerAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        // The constructor takes no arguments, so the argument block is null.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        // Raises any exception from the native constructor in managed code.
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps a native object that already exists; it is also the allocation step of the
    /// parameterless constructor.
    /// </summary>
    public DataSourceDrawerAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
