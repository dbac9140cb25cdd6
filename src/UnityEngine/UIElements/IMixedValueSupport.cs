/*
 * Exposes the native IMixedValueSupport interface's showMixedValue flag to managed code. The
 * static constructor registers the native class pointer and resolves method pointers by token. The
 * property getter then calls the virtual getter on the wrapped native object and unboxes the
 * boolean it returns.
 */
namespace UnityEngine.UIElements;

public class IMixedValueSupport : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly System.IntPtr NativeMethodInfoPtr_get_showMixedValue_Public_Abstract_Virtual_New_get_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_set_showMixedValue_Public_Abstract_Virtual_New_set_Void_Boolean_0;
    static IMixedValueSupport()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IMixedValueSupport>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IMixedValueSupport");
        IMixedValueSupport.NativeMethodInfoPtr_get_showMixedValue_Public_Abstract_Virtual_New_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IMixedValueSupport>.NativeClassPtr, 100665510);
        IMixedValueSupport.NativeMethodInfoPtr_set_showMixedValue_Public_Abstract_Virtual_New_set_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IMixedValueSupport>.NativeClassPtr, 100665511); //Void set_showMixedValue(Boolean value)
    }

    public IMixedValueSupport(System.IntPtr pointer) : base(pointer)
    {
    }

    public virtual unsafe bool showMixedValue
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            // The wrapped pointer is checked before any native call is made.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            // The getter takes no parameters, so the argument array is null.
            System.IntPtr* args = null;
            System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), IMixedValueSupport.NativeMethodInfoPtr_get_showMixedValue_Public_Abstract_Virtual_New_get_Boolean_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            // A native exception reported through exc is turned into a managed exception here,
            // before the result pointer is touched.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // ret points to a boxed bool; unboxing gives the address of its value, which is
            // dereferenced.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
        }
    }
}
