/*
 * Wraps the native UIElements IDelayedField interface so managed code can read its isDelayed flag:
 * the static constructor resolves the native class and getter once, and the property calls that
 * getter on the wrapped object.
 */
namespace UnityEngine.UIElements;

public class IDelayedField : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly System.IntPtr NativeMethodInfoPtr_get_isDelayed_Public_Abstract_Virtual_New_get_Boolean_0;
    static IDelayedField()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IDelayedField>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IDelayedField");
        // The getter is looked up by metadata token on the class pointer stored just above, so the
        // class must be resolved first.
        IDelayedField.NativeMethodInfoPtr_get_isDelayed_Public_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IDelayedField>.NativeClassPtr, 100665519);
    }

    public IDelayedField(System.IntPtr pointer) : base(pointer)
    {
    }

    public virtual unsafe bool isDelayed
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            System.IntPtr* args = null;
            // The override is resolved on the object's own runtime class, so the implementing
            // type's getter runs; no arguments are passed.
            System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), IDelayedField.NativeMethodInfoPtr_get_isDelayed_Public_Abstract_Virtual_New_get_Boolean_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The boolean comes back boxed, and its unboxed data is read as a bool.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
        }
    }
}
