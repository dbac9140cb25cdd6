/*
 * Binds managed code to an IL2CPP delegate type from UnityEngine.UIElementsModule.dll through
 * Il2CppInterop, in the same way as the baseline delegate wrapper. On first use of the type, the
 * static constructor registers the native class pointer for LayoutMeasureFunction. It then looks
 * up four method handles for the constructor and the synchronous and asynchronous invoke methods.
 * Wrapping a pointer is the only way this class creates an instance.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;

namespace UnityEngine.UIElements.Layout
{
    public sealed class LayoutMeasureFunction : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Each handle is resolved from its own token against this class. The tokens differ from
        /// those of the baseline delegate, so the two types never share a handle.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualElement_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_LayoutSize_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualElement_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_LayoutSize_AsyncCallback_Object_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_LayoutNode_byref_LayoutSize_IAsyncResult_0;
        
        static LayoutMeasureFunction()
        {
            // Registration comes first because every following lookup reads NativeClassPtr back
            // from the store. If it ran later, those lookups would be given a pointer that is not
            // yet set.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutMeasureFunction>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutMeasureFunction");
            LayoutMeasureFunction.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutMeasureFunction>.NativeClassPtr, 100675744);
            LayoutMeasureFunction.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualElement_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_LayoutSize_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutMeasureFunction>.NativeClassPtr, 100675745);
            LayoutMeasureFunction.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualElement_byref_LayoutNode_Single_LayoutMeasureMode_Single_LayoutMeasureMode_byref_LayoutSize_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutMeasureFunction>.NativeClassPtr, 100675746);
            // This is the last handle set. After this point the type's static state is complete
            // and does not change.
            LayoutMeasureFunction.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_LayoutNode_byref_LayoutSize_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutMeasureFunction>.NativeClassPtr, 100675747);
        }
        
        /// <summary>
        /// Wraps a native delegate that already exists. The base constructor takes the pointer as
        /// is.
        /// </summary>
        public LayoutMeasureFunction(System.IntPtr pointer) : base(pointer) {}
    }
}
