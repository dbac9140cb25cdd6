/*
 * Exposes a native IL2CPP class from the UIElements module to managed code as a proxy that holds a
 * pointer to the native instance. The static constructor finds the native class, initializes it
 * and caches handles to one static field and to the native methods. Each member passes those
 * handles to the IL2CPP runtime, which invokes the native code on this object's pointer, and any
 * native exception is raised again as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using UnityEngine.UIElements;

namespace UnityEngine.UIElements;

public class VisualTreeWorldSpaceHierarchyFlagsUpdater : VisualTreeHierarchyFlagsUpdater
{
    /// <summary>
    /// Handle to the native static field, resolved by name in the static constructor and read by
    /// the BoundingBoxDirtyFlags property.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_BoundingBoxDirtyFlags;

    private static readonly IntPtr NativeMethodInfoPtr_OnVersionChanged_Public_Virtual_Void_VisualElement_VersionChangeType_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetParentMustDirtyFlags_Private_VisualElementFlags_VisualElement_0;

    private static readonly IntPtr NativeMethodInfoPtr_Update_Public_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    public static unsafe VisualElementFlags BoundingBoxDirtyFlags
    {
        get
        {
            VisualElementFlags result = default(VisualElementFlags);
            // The runtime writes the field's current value into the local through its address; the
            // default value only fills it beforehand.
            IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_BoundingBoxDirtyFlags, &result);
            return result;
        }
    }

    static VisualTreeWorldSpaceHierarchyFlagsUpdater()
    {
        Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualTreeWorldSpaceHierarchyFlagsUpdater");
        // Runs the native class initializer so that static fields such as BoundingBoxDirtyFlags
        // hold their values before the first read.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr);
        NativeFieldInfoPtr_BoundingBoxDirtyFlags = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr, "BoundingBoxDirtyFlags");
        // Methods are resolved by metadata token rather than by name, so each handle identifies
        // one exact native method.
        NativeMethodInfoPtr_OnVersionChanged_Public_Virtual_Void_VisualElement_VersionChangeType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr, 100674496);
        NativeMethodInfoPtr_GetParentMustDirtyFlags_Private_VisualElementFlags_VisualElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr, 100674497);
        NativeMethodInfoPtr_Update_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr, 100674498);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr, 100674499);
    }

    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1804851, XrefRangeEnd = 1804852, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(0)]
    public unsafe VisualElementFlags GetParentMustDirtyFlags(VisualElement ve)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        // The single argument is the native pointer behind ve, not the managed proxy itself.
        void** ptr = stackalloc void*[1] { (void*)IL2CPP.Il2CppObjectBaseToPtr(ve) };
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetParentMustDirtyFlags_Private_VisualElementFlags_VisualElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native call returns the enum result boxed, so it is unboxed and read back as
        // VisualElementFlags.
        return *(VisualElementFlags*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(17871)]
    public override unsafe void Update()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        void** param = null;
        // The method is looked up on the object's actual native class at call time, so a native
        // override of Update runs in place of this class's own.
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Update_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CachedScanResults(RefRangeStart = 1804856, RefRangeEnd = 1804857, XrefRangeStart = 1804852, XrefRangeEnd = 1804856, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    [CallerCount(1)]
    public unsafe VisualTreeWorldSpaceHierarchyFlagsUpdater()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VisualTreeWorldSpaceHierarchyFlagsUpdater>.NativeClassPtr))
    {
        // The chained constructor has already allocated a native object of this class, and this
        // step runs the native constructor on it.
        IntPtr exc = default(IntPtr);
        void** param = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object pointer without running any native constructor; the
    /// parameterless constructor uses it to attach the newly allocated object.
    /// </summary>
    public VisualTreeWorldSpaceHierarchyFlagsUpdater(IntPtr pointer)
        : base(pointer)
    {
    }
}
