/*
 * Exposes an IL2CPP delegate type from UnityEngine.UIElementsModule.dll to managed code through
 * Il2CppInterop. The static constructor finds the native class by assembly, namespace and name,
 * and stores it in the shared per-type pointer store. It then resolves native method handles for
 * the delegate's constructor, Invoke, BeginInvoke and EndInvoke against that class. Instances only
 * wrap native delegate objects that already exist.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;

namespace UnityEngine.UIElements.Layout
{
    public sealed class LayoutBaselineFunction : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// These handles hold zero until the static constructor assigns them, and being readonly
        /// they cannot change after that.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Single_byref_LayoutNode_Single_Single_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_LayoutNode_Single_Single_AsyncCallback_Object_0;
        
        private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Single_byref_LayoutNode_IAsyncResult_0;
        
        static LayoutBaselineFunction()
        {
            // This must run before the lookups below, because each of them passes this class
            // pointer. The store also hands this pointer to other interop code that asks for this
            // type.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutBaselineFunction>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutBaselineFunction");
            LayoutBaselineFunction.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutBaselineFunction>.NativeClassPtr, 100675748);
            LayoutBaselineFunction.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Single_byref_LayoutNode_Single_Single_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutBaselineFunction>.NativeClassPtr, 100675749);
            LayoutBaselineFunction.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_byref_LayoutNode_Single_Single_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutBaselineFunction>.NativeClassPtr, 100675750);
            LayoutBaselineFunction.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Single_byref_LayoutNode_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<LayoutBaselineFunction>.NativeClassPtr, 100675751);
        }
        
        /// <summary>
        /// Adopts an existing native delegate object: the pointer goes straight to the base
        /// wrapper, and nothing is allocated here.
        /// </summary>
        public LayoutBaselineFunction(System.IntPtr pointer) : base(pointer) {}
    }
}
