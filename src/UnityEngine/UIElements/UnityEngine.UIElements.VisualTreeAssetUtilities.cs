/*
 * Exposes five static runtime methods of VisualTreeAssetUtilities to managed code, four of them as
 * extension methods on VisualTreeAsset. Each wrapper writes its arguments as native pointers into
 * a stack-allocated slot array. It then calls il2cpp_runtime_invoke with a zero instance pointer,
 * since the targets are static, and rethrows any native exception. Only after that does it turn
 * the returned pointer back into a managed value. The method handles are resolved once by the
 * static constructor, which the runtime runs before any wrapper here can be called.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
#pragma warning disable CS0109

namespace UnityEngine.UIElements;

public static partial class VisualTreeAssetUtilities
{
	/// <summary>
	/// Native method handles for the runtime's static methods, looked up once by the static
	/// constructor below; every wrapper invokes the handle stored here.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_GetParentAsset_Public_Static_UxmlAsset_VisualTreeAsset_UxmlAsset_0;

	private static readonly IntPtr NativeMethodInfoPtr_EnumerateEnclosingNamespaces_Public_Static_IEnumerable_1_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_FindUxmlNamespaceDefinitionFromPrefix_Public_Static_UxmlNamespaceDefinition_VisualTreeAsset_UxmlAsset_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_FindUxmlNamespaceDefinitionForTypeName_Public_Static_UxmlNamespaceDefinition_VisualTreeAsset_UxmlAsset_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_GatherUxmlNamespaceDefinitions_Public_Static_Void_VisualTreeAsset_UxmlAsset_List_1_UxmlNamespaceDefinition_0;

	/// <summary>
	/// Runs once before the first wrapper call, so all five handles are set before any of them is
	/// used.
	/// </summary>
	static VisualTreeAssetUtilities()
	{
		// A static class can't be a type argument in C#, so its class pointer stays local to the look-ups.
		IntPtr nativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualTreeAssetUtilities");
		// Initialising the native class first gives its static state a chance to exist before any
		// of its methods is invoked.
		IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
		// Each method is matched by name and by its full return and parameter type names, so a
		// signature change on the native side needs a matching string here.
		NativeMethodInfoPtr_GetParentAsset_Public_Static_UxmlAsset_VisualTreeAsset_UxmlAsset_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "GetParentAsset", "UnityEngine.UIElements.UxmlAsset", "UnityEngine.UIElements.VisualTreeAsset", "UnityEngine.UIElements.UxmlAsset");
		NativeMethodInfoPtr_EnumerateEnclosingNamespaces_Public_Static_IEnumerable_1_String_String_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "EnumerateEnclosingNamespaces", "System.Collections.Generic.IEnumerable<System.String>", "System.String");
		NativeMethodInfoPtr_FindUxmlNamespaceDefinitionFromPrefix_Public_Static_UxmlNamespaceDefinition_VisualTreeAsset_UxmlAsset_String_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "FindUxmlNamespaceDefinitionFromPrefix", "UnityEngine.UIElements.UxmlNamespaceDefinition", "UnityEngine.UIElements.VisualTreeAsset", "UnityEngine.UIElements.UxmlAsset", "System.String");
		NativeMethodInfoPtr_FindUxmlNamespaceDefinitionForTypeName_Public_Static_UxmlNamespaceDefinition_VisualTreeAsset_UxmlAsset_String_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "FindUxmlNamespaceDefinitionForTypeName", "UnityEngine.UIElements.UxmlNamespaceDefinition", "UnityEngine.UIElements.VisualTreeAsset", "UnityEngine.UIElements.UxmlAsset", "System.String");
		NativeMethodInfoPtr_GatherUxmlNamespaceDefinitions_Public_Static_Void_VisualTreeAsset_UxmlAsset_List_1_UxmlNamespaceDefinition_0 = IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "GatherUxmlNamespaceDefinitions", "System.Void", "UnityEngine.UIElements.VisualTreeAsset", "UnityEngine.UIElements.UxmlAsset", "System.Collections.Generic.List<UnityEngine.UIElements.UxmlNamespaceDefinition>");
	}

	/// <summary>
	/// Looks up the parent of an asset within vta by forwarding both objects to the native method.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(2)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1803531, RefRangeEnd = 1803533, XrefRangeStart = 1803485, XrefRangeEnd = 1803531, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static UxmlAsset GetParentAsset(this VisualTreeAsset vta, UxmlAsset asset)
	{
		IntPtr exc;
		// Two argument slots, in parameter order: vta first, then asset.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)vta);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)1u * (nuint)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)asset);
		// IntPtr.Zero as the instance marks a static call.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetParentAsset_Public_Static_UxmlAsset_VisualTreeAsset_UxmlAsset_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		IntPtr intPtr2 = intPtr;
		// A zero result becomes null; otherwise the pointer is wrapped as a UxmlAsset through the
		// pool.
		return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<UxmlAsset>(intPtr2);
	}

	/// <summary>
	/// Not an extension method: it takes only a type name string and returns the native enumerable
	/// wrapped for managed use.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803533, XrefRangeEnd = 1803539, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static Il2CppSystem.Collections.Generic.IEnumerable<string> EnumerateEnclosingNamespaces(string fullTypeName)
	{
		IntPtr exc;
		// The managed string is converted to a native string and placed in the single argument
		// slot.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp((string)fullTypeName);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EnumerateEnclosingNamespaces_Public_Static_IEnumerable_1_String_String_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		IntPtr intPtr2 = intPtr;
		// The enumerable is wrapped, not enumerated, so nothing runs natively until the caller
		// iterates it.
		return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<string>>(intPtr2);
	}

	/// <summary>
	/// Forwards vta, asset and a prefix string, and returns the native result as a
	/// UxmlNamespaceDefinition.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803539, XrefRangeEnd = 1803555, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static UxmlNamespaceDefinition FindUxmlNamespaceDefinitionFromPrefix(this VisualTreeAsset vta, UxmlAsset asset, string prefix)
	{
		IntPtr exc;
		// Three slots, where slot i lives at ptr plus i times the pointer size. With 8-byte
		// pointers, for example, the prefix string sits at byte 16.
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)vta);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)1u * (nuint)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)asset);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)2u * (nuint)sizeof(IntPtr)) = IL2CPP.ManagedStringToIl2Cpp((string)prefix);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FindUxmlNamespaceDefinitionFromPrefix_Public_Static_UxmlNamespaceDefinition_VisualTreeAsset_UxmlAsset_String_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The returned pointer is passed straight to the UxmlNamespaceDefinition constructor
		// rather than through the pool.
		return new UxmlNamespaceDefinition(obj);
	}

	/// <summary>
	/// Same argument layout as FindUxmlNamespaceDefinitionFromPrefix, with fullTypeName in the
	/// third slot.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803555, XrefRangeEnd = 1803626, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static UxmlNamespaceDefinition FindUxmlNamespaceDefinitionForTypeName(this VisualTreeAsset vta, UxmlAsset asset, string fullTypeName)
	{
		IntPtr exc;
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)vta);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)1u * (nuint)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)asset);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)2u * (nuint)sizeof(IntPtr)) = IL2CPP.ManagedStringToIl2Cpp((string)fullTypeName);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FindUxmlNamespaceDefinitionForTypeName_Public_Static_UxmlNamespaceDefinition_VisualTreeAsset_UxmlAsset_String_0, IntPtr.Zero, (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Builds the result the same way as the prefix lookup, directly from the returned pointer.
		return new UxmlNamespaceDefinition(obj);
	}

	/// <summary>
	/// Passes the caller's list to the native method; nothing is returned.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803626, XrefRangeEnd = 1803680, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void GatherUxmlNamespaceDefinitions(this VisualTreeAsset vta, UxmlAsset asset, Il2CppSystem.Collections.Generic.List<UxmlNamespaceDefinition> definitions)
	{
		IntPtr exc;
		// Three slots: vta, asset, then the list's native pointer.
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)vta);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)1u * (nuint)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)asset);
		*(IntPtr*)((nuint)(nint)ptr + (nuint)2u * (nuint)sizeof(IntPtr)) = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(Il2CppObjectBase)definitions);
		// The list goes across as its native pointer, so the native method acts on the caller's
		// list object itself, not a converted copy.
		_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GatherUxmlNamespaceDefinitions_Public_Static_Void_VisualTreeAsset_UxmlAsset_List_1_UxmlNamespaceDefinition_0, IntPtr.Zero, (void**)ptr, out exc);
		// Any native exception is rethrown here, after the native method may already have acted on
		// the list.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
