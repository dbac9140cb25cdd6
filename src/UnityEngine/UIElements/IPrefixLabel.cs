/*
 * Lets managed code read a native IPrefixLabel's label text and its label element. The static
 * constructor resolves the native class and then both getters by token. Each property invokes its
 * getter virtually on the wrapped object and rethrows any native exception. It then converts the
 * returned pointer into a managed string or a pooled Label wrapper.
 */
namespace UnityEngine.UIElements;

public class IPrefixLabel : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
    private static readonly System.IntPtr NativeMethodInfoPtr_get_label_Public_Abstract_Virtual_New_get_String_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_labelElement_Public_Abstract_Virtual_New_get_Label_0;
    static IPrefixLabel()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<IPrefixLabel>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IPrefixLabel");
        IPrefixLabel.NativeMethodInfoPtr_get_label_Public_Abstract_Virtual_New_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IPrefixLabel>.NativeClassPtr, 100665517);
        // Both lookups depend on the class pointer set first in this constructor.
        IPrefixLabel.NativeMethodInfoPtr_get_labelElement_Public_Abstract_Virtual_New_get_Label_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<IPrefixLabel>.NativeClassPtr, 100665518); //UnityEngine.UIElements.Label get_labelElement()
    }

    public IPrefixLabel(System.IntPtr pointer) : base(pointer)
    {
    }

    public virtual unsafe System.String label
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            System.IntPtr* args = null;
            // Virtual lookup picks the implementation on the object's runtime class rather than
            // the interface slot itself.
            System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), IPrefixLabel.NativeMethodInfoPtr_get_label_Public_Abstract_Virtual_New_get_String_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The returned native string pointer is converted to a managed System.String.
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    public virtual unsafe UnityEngine.UIElements.Label labelElement
    {
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc;
            System.IntPtr* args = null;
            // The same virtual call pattern is used as for label, but with the labelElement
            // getter's method pointer.
            System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), IPrefixLabel.NativeMethodInfoPtr_get_labelElement_Public_Abstract_Virtual_New_get_Label_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            var intPtr = ret;
            // A zero pointer means the native getter returned null, so null is returned without a
            // wrapper; otherwise the object pool supplies the Label wrapper for that pointer.
            return intPtr == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<UnityEngine.UIElements.Label>(intPtr);
        }
    }
}
