/*
 * Gives managed code a typed proxy, through Il2CppInterop, for a native delegate class of the UI
 * Elements module. Loading the type runs the static constructor once. That constructor first finds
 * the native class by assembly, namespace and name and records it for this type. It then resolves
 * four method handles by token against that record, so the order of these steps matters. The
 * public constructor only wraps a pointer to an object that already exists.
 */
using System;
using UnityEngine;
using Color = UnityEngine.Color;

namespace UnityEngine.UIElements
{
	public sealed class VersionChangedDelegate : Il2CppSystem.MulticastDelegate
	{
		/// <summary>
		/// Native method-info handle for the delegate's constructor. It is readonly, so only the
		/// static constructor sets it.
		/// </summary>
		private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_VersionChangeType_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_VersionChangeType_AsyncCallback_Object_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_IAsyncResult_0;
		
		/// <summary>
		/// The address is handed straight to the base wrapper and is not checked here.
		/// </summary>
		public VersionChangedDelegate(System.IntPtr pointer) : base(pointer)
		{
		}
		static VersionChangedDelegate()
		{
			// Registers the class pointer under this wrapper type, so the token lookups below can
			// use it.
			Il2CppInterop.Runtime.Il2CppClassPointerStore<VersionChangedDelegate>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VersionChangedDelegate");
			NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VersionChangedDelegate>.NativeClassPtr, 100674725);
			NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_VersionChangeType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VersionChangedDelegate>.NativeClassPtr, 100674726);
			NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_VersionChangeType_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VersionChangedDelegate>.NativeClassPtr, 100674727);
			NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<VersionChangedDelegate>.NativeClassPtr, 100674728);
		}
	}
}
