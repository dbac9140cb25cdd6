/*
 * Managed proxy for a native attribute type. Handles for the native class and its parameterless
 * constructor are resolved once when the type loads. The public constructor uses them to allocate
 * and then construct a native instance, and the pointer constructor wraps an existing instance.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class TagFieldValueDecoratorAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static TagFieldValueDecoratorAttribute()
	{
		Il2CppClassPointerStore<TagFieldValueDecoratorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "TagFieldValueDecoratorAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TagFieldValueDecoratorAttribute>.NativeClassPtr);
		// The constructor is looked up by metadata token in the resolved class; this lookup must
		// follow class resolution because it needs the class pointer.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TagFieldValueDecoratorAttribute>.NativeClassPtr, 100673735u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TagFieldValueDecoratorAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TagFieldValueDecoratorAttribute>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		// Turns a native exception captured during construction into a thrown managed exception,
		// so the new object is never returned in a half-built state without an error.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public TagFieldValueDecoratorAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
