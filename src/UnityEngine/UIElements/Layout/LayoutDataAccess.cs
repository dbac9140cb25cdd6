/*
 * Mirrors a native layout accessor struct in managed memory and prepares calls into it. Its three
 * readonly fields sit at fixed byte offsets. The static constructor finds the native class, runs
 * its class initializer, and caches handles to the three fields and to the validity getter, the
 * internal constructor and the node, style, computed, cache, config, measure-function, owner and
 * baseline-function accessors. Two nested generic holders turn the private typed node and config
 * ref methods into per-type native method pointers on first use. Every cached handle depends on
 * the class pointer that the static constructor stores first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.UIElements.Layout;

namespace UnityEngine.UIElements.Layout;

/// <summary>
/// Explicit layout pins each field to the byte offset stated on it, so the struct's layout follows
/// those numbers and not the compiler's own placement.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct LayoutDataAccess
{
	/// <summary>
	/// The static constructor fills these handles once. Field handles are found by name and method
	/// handles by metadata token.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_m_Manager;

	private static readonly nint NativeFieldInfoPtr_m_Nodes;

	private static readonly nint NativeFieldInfoPtr_m_Configs;

	private static readonly nint NativeMethodInfoPtr_get_IsValid_Public_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_Int32_LayoutDataStore_LayoutDataStore_0;

	private static readonly nint NativeMethodInfoPtr_GetTypedNodeDataRef_Private_byref_T_LayoutHandle_LayoutNodeDataType_0;

	private static readonly nint NativeMethodInfoPtr_GetTypedConfigDataRef_Private_byref_T_LayoutHandle_LayoutConfigDataType_0;

	private static readonly nint NativeMethodInfoPtr_GetNodeData_Public_byref_LayoutNodeData_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_GetStyleData_Public_byref_LayoutStyleData_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_GetComputedData_Public_byref_LayoutComputedData_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_GetCacheData_Public_byref_LayoutCacheData_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_GetConfigData_Public_byref_LayoutConfigData_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_GetMeasureFunction_Public_LayoutMeasureFunction_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_SetMeasureFunction_Public_Void_LayoutHandle_LayoutMeasureFunction_0;

	private static readonly nint NativeMethodInfoPtr_GetOwner_Public_VisualElement_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_SetOwner_Public_Void_LayoutHandle_VisualElement_0;

	private static readonly nint NativeMethodInfoPtr_GetBaselineFunction_Public_LayoutBaselineFunction_LayoutHandle_0;

	private static readonly nint NativeMethodInfoPtr_SetBaselineFunction_Public_Void_LayoutHandle_LayoutBaselineFunction_0;

	/// <summary>
	/// Offset 0 holds a 4-byte int, and no field uses bytes 4 to 7 before m_Nodes.
	/// </summary>
	[FieldOffset(0)]
	public readonly int m_Manager;

	/// <summary>
	/// Starts at byte 8, and m_Configs begins at 24, which leaves 16 bytes for this
	/// LayoutDataStore.
	/// </summary>
	[FieldOffset(8)]
	public readonly LayoutDataStore m_Nodes;

	[FieldOffset(24)]
	public readonly LayoutDataStore m_Configs;

	/// <summary>
	/// Runs once before the type is first used. The first two steps register and initialize the
	/// native class, because every field and method lookup below resolves against that stored
	/// pointer.
	/// </summary>
	static unsafe LayoutDataAccess()
	{
		Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutDataAccess");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr);
		// Lookup is by string, so each name must match the native field name exactly.
		NativeFieldInfoPtr_m_Manager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, "m_Manager");
		NativeFieldInfoPtr_m_Nodes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, "m_Nodes");
		NativeFieldInfoPtr_m_Configs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, "m_Configs");
		// Each method handle is fetched by its token within the class found above. A token that
		// does not match the loaded assembly would bind some other method or none.
		NativeMethodInfoPtr_get_IsValid_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676004);
		NativeMethodInfoPtr__ctor_Internal_Void_Int32_LayoutDataStore_LayoutDataStore_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676005);
		// The typed ref methods are generic, so this handle holds only the open definition.
		// Callable pointers come from the nested holders below.
		NativeMethodInfoPtr_GetTypedNodeDataRef_Private_byref_T_LayoutHandle_LayoutNodeDataType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676006);
		NativeMethodInfoPtr_GetTypedConfigDataRef_Private_byref_T_LayoutHandle_LayoutConfigDataType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676007);
		NativeMethodInfoPtr_GetNodeData_Public_byref_LayoutNodeData_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676008);
		NativeMethodInfoPtr_GetStyleData_Public_byref_LayoutStyleData_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676009);
		NativeMethodInfoPtr_GetComputedData_Public_byref_LayoutComputedData_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676010);
		NativeMethodInfoPtr_GetCacheData_Public_byref_LayoutCacheData_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676011);
		NativeMethodInfoPtr_GetConfigData_Public_byref_LayoutConfigData_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676012);
		NativeMethodInfoPtr_GetMeasureFunction_Public_LayoutMeasureFunction_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676013);
		NativeMethodInfoPtr_SetMeasureFunction_Public_Void_LayoutHandle_LayoutMeasureFunction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676014);
		NativeMethodInfoPtr_GetOwner_Public_VisualElement_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676015);
		NativeMethodInfoPtr_SetOwner_Public_Void_LayoutHandle_VisualElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676016);
		NativeMethodInfoPtr_GetBaselineFunction_Public_LayoutBaselineFunction_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676017);
		NativeMethodInfoPtr_SetBaselineFunction_Public_Void_LayoutHandle_LayoutBaselineFunction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr, 100676018);
	}

	/// <summary>
	/// Pointer is computed once per type argument, when first read. The open method's reflection
	/// object is closed over T's native type with MakeGenericMethod and turned back into a native
	/// method pointer. T must have a native class pointer registered in Il2CppClassPointerStore.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_GetTypedNodeDataRef_Private_byref_T_LayoutHandle_LayoutNodeDataType_0<T>
	{
		/// <summary>
		/// Reading the outer type's static handle runs the outer static constructor first, so the
		/// handle is already set when this initializer uses it.
		/// </summary>
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(
			IL2CPP.Il2CppObjectBaseToPtrNotNull(
				new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_GetTypedNodeDataRef_Private_byref_T_LayoutHandle_LayoutNodeDataType_0, Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr))
					.MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
	}

	/// <summary>
	/// Follows the same scheme as the node-data holder, but closes the config-data ref method. Each
	/// T gets its own pointer, cached apart from the node holder's.
	/// </summary>
	private sealed class MethodInfoStoreGeneric_GetTypedConfigDataRef_Private_byref_T_LayoutHandle_LayoutConfigDataType_0<T>
	{
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(
			IL2CPP.Il2CppObjectBaseToPtrNotNull(
				new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_GetTypedConfigDataRef_Private_byref_T_LayoutHandle_LayoutConfigDataType_0, Il2CppClassPointerStore<LayoutDataAccess>.NativeClassPtr))
					.MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
	}
}
