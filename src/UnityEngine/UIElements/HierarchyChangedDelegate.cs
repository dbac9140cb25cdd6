/*
 * Exposes a native IL2CPP delegate type from the UI Elements module to managed code as a proxy
 * class built on Il2CppInterop. The static constructor runs once, before the type is first used.
 * It stores the native class pointer for this type in the shared pointer store, then fills four
 * private method-info handles. Each handle lookup reads that stored pointer, so registering the
 * class has to come first. Instances only wrap native objects that already exist.
 */
using System;
using UnityEngine;
using Color = UnityEngine.Color;

namespace UnityEngine.UIElements
{
	public sealed class HierarchyChangedDelegate : Il2CppSystem.MulticastDelegate
	{
		private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

		/// <summary>
		/// Handle for the native Invoke method. Its name records the signature: a VisualManager, a
		/// VisualNodeHandle passed by reference, and a HierarchyChangeType.
		/// </summary>
		private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_HierarchyChangeType_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_HierarchyChangeType_AsyncCallback_Object_0;

		private static readonly System.IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_IAsyncResult_0;
		
		/// <summary>
		/// Wraps the native object at the given address by passing it unchanged to the base
		/// wrapper, and adds no logic of its own.
		/// </summary>
		public HierarchyChangedDelegate(System.IntPtr pointer) : base(pointer)
		{
		}
		static HierarchyChangedDelegate()
		{
			Il2CppInterop.Runtime.Il2CppClassPointerStore<HierarchyChangedDelegate>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "HierarchyChangedDelegate");
			NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<HierarchyChangedDelegate>.NativeClassPtr, 100674721);
			NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_VisualManager_byref_VisualNodeHandle_HierarchyChangeType_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<HierarchyChangedDelegate>.NativeClassPtr, 100674722);
			NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_VisualManager_byref_VisualNodeHandle_HierarchyChangeType_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<HierarchyChangedDelegate>.NativeClassPtr, 100674723);
			NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_byref_VisualNodeHandle_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<HierarchyChangedDelegate>.NativeClassPtr, 100674724);
		}
	}
}
