/*
 * Managed proxy for a native attribute type, built on one cached native constructor handle. Native
 * construction happens in two steps, allocation and then constructor invocation, and the pointer
 * constructor provides the wrapping step that both paths share.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class FixedItemHeightDecoratorAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static FixedItemHeightDecoratorAttribute()
	{
		Il2CppClassPointerStore<FixedItemHeightDecoratorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "FixedItemHeightDecoratorAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FixedItemHeightDecoratorAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedItemHeightDecoratorAttribute>.NativeClassPtr, 100673737u);
	}

	/// <summary>
	/// The this(...) initializer allocates an uninitialized native object and passes its pointer to
	/// the pointer constructor; only then does the body run the native constructor on it, so
	/// skipping the body would leave the native object unconstructed.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe FixedItemHeightDecoratorAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FixedItemHeightDecoratorAttribute>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates nothing and runs no native constructor; the pointer must already refer to a live
	/// native object of this class.
	/// </summary>
	public FixedItemHeightDecoratorAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
