/*
 * Wraps a native interface type so managed code can call its one method,
 * SerializeCustomAttributes, on a native object through the IL2CPP runtime. The static constructor
 * looks up the class and the method handle once. Each call then resolves the object's own override
 * of that method and invokes it with both arguments packed as native pointers.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace UnityEngine.UIElements;

public class IUxmlSerializedDataCustomAttributeHandler : Il2CppObjectBase
{
    /// <summary>
    /// Handle of the interface method, set once in the static constructor and used by every call.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_SerializeCustomAttributes_Public_Abstract_Virtual_New_Void_IUxmlAttributes_HashSet_1_String_0;

    static IUxmlSerializedDataCustomAttributeHandler()
    {
        Il2CppClassPointerStore<IUxmlSerializedDataCustomAttributeHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IUxmlSerializedDataCustomAttributeHandler");
        NativeMethodInfoPtr_SerializeCustomAttributes_Public_Abstract_Virtual_New_Void_IUxmlAttributes_HashSet_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUxmlSerializedDataCustomAttributeHandler>.NativeClassPtr, 100674123);
    }

    [CallerCount(0)]
    public virtual unsafe void SerializeCustomAttributes(IUxmlAttributes bag, Il2CppSystem.Collections.Generic.HashSet<string> handledAttributes)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* args = stackalloc nint[2];
        // bag and handledAttributes go through the plain pointer conversion, not the NotNull one
        // used for the receiver.
        args[0] = IL2CPP.Il2CppObjectBaseToPtr(bag);
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(handledAttributes);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SerializeCustomAttributes_Public_Abstract_Virtual_New_Void_IUxmlAttributes_HashSet_1_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public IUxmlSerializedDataCustomAttributeHandler(IntPtr pointer) : base(pointer) 
    {
    }
}
