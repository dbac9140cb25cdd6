/*
 * Managed proxy for a native attribute type. Its static constructor resolves the native class and
 * constructor handle that the parameterless constructor later uses to create and initialize a
 * native instance. The pointer constructor wraps an existing instance.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class ImageFieldValueDecoratorAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static ImageFieldValueDecoratorAttribute()
	{
		// The class is located by assembly file name, namespace and type name, and is stored in
		// the per-type pointer store so that code holding only the managed type can reach the
		// native class.
		Il2CppClassPointerStore<ImageFieldValueDecoratorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ImageFieldValueDecoratorAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImageFieldValueDecoratorAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImageFieldValueDecoratorAttribute>.NativeClassPtr, 100673736u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ImageFieldValueDecoratorAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImageFieldValueDecoratorAttribute>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		// Does nothing when exc is zero; otherwise it throws a managed exception built from the
		// native one.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public ImageFieldValueDecoratorAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
