/*
 * Gives managed code a proxy for a native IL2CPP multicast delegate type. The static constructor
 * runs once, before the type is first used. It finds the native class by assembly, namespace and
 * type name, and then resolves four method handles from that class by metadata token. Objects are
 * only created around a pointer to a delegate that already exists in the native runtime.
 */
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements.Layout;

public sealed class InvokeBaselineFunctionDelegate : Il2CppSystem.MulticastDelegate
{
    /// <summary>
    /// Wraps an existing native delegate; the pointer goes straight to the base MulticastDelegate
    /// wrapper, and this constructor adds no checks of its own.
    /// </summary>
    public InvokeBaselineFunctionDelegate(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Each handle is written once by the static constructor and is read-only afterwards; the field
    /// name records the native signature it was resolved for.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Single_byref_LayoutNode_Single_Single_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_LayoutNode_Single_Single_AsyncCallback_Object_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Single_byref_LayoutNode_IAsyncResult_0;

    static unsafe InvokeBaselineFunctionDelegate()
    {
        // This must run before the token lookups below, since each of them passes the pointer read
        // back from this store.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeBaselineFunctionDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "InvokeBaselineFunctionDelegate");
        // Token lookups are relative to the class pointer just stored. None of the four handles
        // reads another, so their order among themselves does not matter.
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeBaselineFunctionDelegate>.NativeClassPtr, 100675990);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Single_byref_LayoutNode_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeBaselineFunctionDelegate>.NativeClassPtr, 100675991);
        NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_LayoutNode_Single_Single_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeBaselineFunctionDelegate>.NativeClassPtr, 100675992);
        NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Single_byref_LayoutNode_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeBaselineFunctionDelegate>.NativeClassPtr, 100675993);
    }
}
