/*
 * Binds two managed types to their counterparts in the IL2CPP runtime of the UI layout module.
 * Each static constructor finds the native class by assembly, namespace and type name, runs the
 * runtime's class initializer, then caches native handles in static readonly fields. For the size
 * struct these are field handles and a constructor handle; for the extension class they are method
 * handles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace UnityEngine.UIElements.Layout;

/// <summary>
/// Explicit offsets fix the managed layout at 8 bytes, width at 0 and height at 4, so each float
/// sits at a known offset.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct LayoutSize
{
	private static readonly IntPtr NativeFieldInfoPtr_width;

	private static readonly IntPtr NativeFieldInfoPtr_height;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Single_Single_0;

	[FieldOffset(0)]
	public float width;

	[FieldOffset(4)]
	public float height;

	static LayoutSize()
	{
		Il2CppClassPointerStore<LayoutSize>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutSize");
		// The class is initialized before any field or method is looked up, so the look-ups below
		// run against a ready native type.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LayoutSize>.NativeClassPtr);
		NativeFieldInfoPtr_width = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutSize>.NativeClassPtr, "width");
		NativeFieldInfoPtr_height = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutSize>.NativeClassPtr, "height");
		// The two-float constructor is resolved by its metadata token, not by name and parameter
		// types.
		NativeMethodInfoPtr__ctor_Public_Void_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutSize>.NativeClassPtr, 100676075);
	}
}
public static class LayoutValueExtensions
{
	private static readonly IntPtr NativeMethodInfoPtr_Percent_Public_Static_LayoutValue_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_Pt_Public_Static_LayoutValue_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_Percent_Public_Static_LayoutValue_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Pt_Public_Static_LayoutValue_Int32_0;

	static LayoutValueExtensions()
	{
		// A static class can't be a type argument in C#, so its class pointer stays local to the look-ups.
		IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutValueExtensions");
		IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
		// Percent and Pt each have a float and an int overload, so only the last argument, the
		// parameter type, tells them apart; false marks the method as non-generic and the fourth
		// argument is the return type.
		NativeMethodInfoPtr_Percent_Public_Static_LayoutValue_Single_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "Percent", "UnityEngine.UIElements.Layout.LayoutValue", "System.Single");
		NativeMethodInfoPtr_Pt_Public_Static_LayoutValue_Single_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "Pt", "UnityEngine.UIElements.Layout.LayoutValue", "System.Single");
		NativeMethodInfoPtr_Percent_Public_Static_LayoutValue_Int32_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "Percent", "UnityEngine.UIElements.Layout.LayoutValue", "System.Int32");
		NativeMethodInfoPtr_Pt_Public_Static_LayoutValue_Int32_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "Pt", "UnityEngine.UIElements.Layout.LayoutValue", "System.Int32");
	}
}
