/*
 * Wraps a native interface type so managed code can call DeserializeReference on a native object
 * through the IL2CPP runtime. The class and method handles are resolved once in the static
 * constructor. Each call looks up the object's override, invokes it with no arguments, rethrows
 * any native exception and wraps the returned pointer.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;

namespace UnityEngine.UIElements;

public class IUxmlSerializedDataDeserializeReference : Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_DeserializeReference_Public_Abstract_Virtual_New_Object_0;

    static IUxmlSerializedDataDeserializeReference()
    {
        Il2CppClassPointerStore<IUxmlSerializedDataDeserializeReference>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IUxmlSerializedDataDeserializeReference");
        NativeMethodInfoPtr_DeserializeReference_Public_Abstract_Virtual_New_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUxmlSerializedDataDeserializeReference>.NativeClassPtr, 100674124);
    }

    [CallerCount(0)]
    public virtual unsafe Il2CppSystem.Object DeserializeReference()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exception;
        nint* args = null;
        nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_DeserializeReference_Public_Abstract_Virtual_New_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // A zero pointer maps to null; any other result is wrapped through the object pool typed
        // as Il2CppSystem.Object rather than as its concrete type.
        return result == 0 ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
    }

    public IUxmlSerializedDataDeserializeReference(IntPtr pointer) : base(pointer) 
    {
    }
}
