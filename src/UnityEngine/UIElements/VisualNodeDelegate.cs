/*
 * Wraps a native IL2CPP delegate class from the UI Elements module as a managed proxy through
 * Il2CppInterop. One-time static setup finds the native class by assembly, namespace and name and
 * stores it for this type. It then uses the stored pointer to resolve four method handles by
 * token, so that pointer must be set first. Instances are made only from the address of an
 * existing native object.
 */
using System;
using UnityEngine;
using Color = UnityEngine.Color;

namespace UnityEngine.UIElements
{
	public sealed class VisualNodeDelegate : Il2CppSystem.MulticastDelegate
	{
		private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

		/// <summary>
		/// Handle for Invoke, which per its name takes a VisualManager and one VisualNodeHandle by
		/// reference.
		/// </summary>
		private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_AsyncCallback_Object_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_IAsyncResult_0;
		
		public VisualNodeDelegate(System.IntPtr pointer) : base(pointer)
		{
		}
		/// <summary>
		/// Runs once, before the type is first used.
		/// </summary>
		static VisualNodeDelegate()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeDelegate>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeDelegate");
			// Resolves against the class pointer stored on the line above, so the two must stay in
			// this order.
			NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeDelegate>.NativeClassPtr, 100674729);
			NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeDelegate>.NativeClassPtr, 100674730);
			NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeDelegate>.NativeClassPtr, 100674731);
			NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VisualNodeDelegate>.NativeClassPtr, 100674732);
		}
	}
}
