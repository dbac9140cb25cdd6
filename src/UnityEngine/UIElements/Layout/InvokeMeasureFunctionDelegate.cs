/*
 * Exposes a native IL2CPP multicast delegate type to managed code as a pointer-backed proxy. When
 * the type is first used, the static constructor locates the native class and puts it in the
 * per-type class pointer store. It then resolves the handles for the constructor, Invoke,
 * BeginInvoke and EndInvoke from that class by token, in that order.
 */
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements.Layout;

public sealed class InvokeMeasureFunctionDelegate : Il2CppSystem.MulticastDelegate
{
    /// <summary>
    /// Used when a native delegate pointer is already at hand; the pointer goes straight to the
    /// base MulticastDelegate wrapper.
    /// </summary>
    public InvokeMeasureFunctionDelegate(System.IntPtr pointer) : base(pointer)
    {
    }

    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
    /// <summary>
    /// The Invoke handle's name records a void native method taking a node by reference, two float
    /// and mode pairs, and a pointer and a size by reference. The BeginInvoke and EndInvoke handles
    /// below carry the same by-reference arguments for asynchronous calls.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_IntPtr_byref_LayoutSize_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_IntPtr_byref_LayoutSize_AsyncCallback_Object_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_LayoutNode_byref_IntPtr_byref_LayoutSize_IAsyncResult_0;

    static unsafe InvokeMeasureFunctionDelegate()
    {
        // Looked up by assembly file, namespace and type name. Every later lookup in this
        // constructor depends on this pointer, so this assignment has to stay first.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeMeasureFunctionDelegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "InvokeMeasureFunctionDelegate");
        // Each token lookup reads the class pointer back from the store rather than from a local,
        // so it sees the value set on the line above.
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeMeasureFunctionDelegate>.NativeClassPtr, 100675986);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_IntPtr_byref_LayoutSize_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeMeasureFunctionDelegate>.NativeClassPtr, 100675987);
        NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_IntPtr_byref_LayoutSize_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeMeasureFunctionDelegate>.NativeClassPtr, 100675988);
        // EndInvoke carries the by-reference node, pointer and size arguments back out together
        // with the async result, matching the BeginInvoke handle above.
        NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_LayoutNode_byref_IntPtr_byref_LayoutSize_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<InvokeMeasureFunctionDelegate>.NativeClassPtr, 100675989);
    }
}
