/*
 * Wraps the native IPointerOrMouseEvent interface so managed code can read a pointer or mouse
 * event's pointer id and position. The static constructor resolves the interface and the handles
 * of its two abstract getters once. Each getter then finds the implementing method on the object's
 * actual class, invokes it, and unboxes the value it returns.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine.UIElements;

public class IPointerOrMouseEvent : Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_get_pointerId_Public_Abstract_Virtual_New_get_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_position_Public_Abstract_Virtual_New_get_Vector3_0;

    public unsafe virtual int pointerId
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            IntPtr* intPtr = null;
            // The getter is abstract, so it is looked up on the object's own class to reach the
            // implementation that exists there.
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_pointerId_Public_Abstract_Virtual_New_get_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The int comes back boxed; the pointer to its data inside the box is read as an int.
            return *(int*)(void*)IL2CPP.il2cpp_object_unbox(value);
        }
    }

    public unsafe virtual Vector3 position
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc;
            IntPtr* intPtr = null;
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_position_Public_Abstract_Virtual_New_get_Vector3_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The Vector3 is unboxed the same way and copied out of the box by value.
            return *(Vector3*)(void*)IL2CPP.il2cpp_object_unbox(value);
        }
    }

    /// <summary>
    /// This is the only constructor: wrappers are created only around native objects that already
    /// implement the interface.
    /// </summary>
    public IPointerOrMouseEvent(nint pointer)
        : base(pointer)
    {
    }

    static IPointerOrMouseEvent()
    {
        // The interface is resolved by assembly, namespace and name; the two getter handles below
        // are looked up from it by metadata token.
        Il2CppClassPointerStore<IPointerOrMouseEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IPointerOrMouseEvent");
        NativeMethodInfoPtr_get_pointerId_Public_Abstract_Virtual_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPointerOrMouseEvent>.NativeClassPtr, 100668088);
        NativeMethodInfoPtr_get_position_Public_Abstract_Virtual_New_get_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPointerOrMouseEvent>.NativeClassPtr, 100668089);
    }
}
