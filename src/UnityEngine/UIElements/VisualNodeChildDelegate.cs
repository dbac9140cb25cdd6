/*
 * Binds a native IL2CPP delegate class from the UI Elements module to a managed proxy type through
 * Il2CppInterop. The static constructor runs once before first use. It resolves the native class
 * from the module's assembly name, namespace and type name, and keeps that pointer in the per-type
 * store. Method handles for the constructor, Invoke, BeginInvoke and EndInvoke are then resolved
 * by token against that pointer, which is why the class lookup comes first. Instances wrap native
 * objects by address.
 */
using System;
using UnityEngine;
using Color = UnityEngine.Color;

namespace UnityEngine.UIElements
{
	public sealed class VisualNodeChildDelegate : Il2CppSystem.MulticastDelegate
	{
		private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

		/// <summary>
		/// Handle for Invoke, whose name lists a VisualManager followed by two VisualNodeHandle
		/// arguments, each passed by reference.
		/// </summary>
		private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_byref_VisualNodeHandle_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_byref_VisualNodeHandle_AsyncCallback_Object_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_byref_VisualNodeHandle_IAsyncResult_0;
		
		/// <summary>
		/// Takes the address of an object that already exists natively; the body adds nothing
		/// beyond the base wrapper.
		/// </summary>
		public VisualNodeChildDelegate(System.IntPtr pointer) : base(pointer)
		{
		}
		static VisualNodeChildDelegate()
		{
			// If this lookup yields no class, the token lookups below run against that same
			// result.
			Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeChildDelegate>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeChildDelegate");
			NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeChildDelegate>.NativeClassPtr, 100674733);
			NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_byref_VisualNodeHandle_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeChildDelegate>.NativeClassPtr, 100674734);
			NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_byref_VisualNodeHandle_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeChildDelegate>.NativeClassPtr, 100674735);
			NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_byref_VisualNodeHandle_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeChildDelegate>.NativeClassPtr, 100674736);
		}
	}
}
