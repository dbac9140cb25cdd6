/*
 * Managed proxy for two native static routines of the UI module. The static constructor resolves
 * the class, runs its initializer and caches both method handles by token. Each public static
 * method forwards to its native counterpart with no instance and no arguments, and turns any
 * native exception into a managed one. The class is abstract, so it cannot be constructed
 * directly; the pointer constructor only wraps existing native objects.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;
using UnityEngine.UIElements;

namespace UnityEngine.UIElements;

public abstract class UIElementsInitialization : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_InitializeUIElementsManaged_Public_Static_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_RegisterBuiltInPropertyBags_Internal_Static_Void_0;

	static UIElementsInitialization()
	{
		Il2CppClassPointerStore<UIElementsInitialization>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UIElementsInitialization");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UIElementsInitialization>.NativeClassPtr);
		NativeMethodInfoPtr_InitializeUIElementsManaged_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIElementsInitialization>.NativeClassPtr, 100673480u);
		// Both handles come from the same class pointer, so class resolution above must finish
		// first.
		NativeMethodInfoPtr_RegisterBuiltInPropertyBags_Internal_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIElementsInitialization>.NativeClassPtr, 100673481u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1794236, XrefRangeEnd = 1794237, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void InitializeUIElementsManaged()
	{
		// IntPtr.Zero stands in for the instance because the target is static; the argument array
		// is null because the method takes no parameters.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InitializeUIElementsManaged_Public_Static_Void_0, IntPtr.Zero, null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1794776, RefRangeEnd = 1794777, XrefRangeStart = 1794237, XrefRangeEnd = 1794776, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void RegisterBuiltInPropertyBags()
	{
		// The native method is internal, but this public wrapper lets managed code call it
		// directly through the handle cached at type load.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterBuiltInPropertyBags_Internal_Static_Void_0, IntPtr.Zero, null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public UIElementsInitialization(IntPtr pointer)
		: base(pointer)
	{
	}
}
