/*
 * Managed proxy for a native attribute type. The static constructor finds the native class and its
 * parameterless constructor once. The public parameterless constructor allocates a native object
 * and runs that constructor on it. The pointer constructor wraps an object that already exists
 * natively.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class EnumFieldValueDecoratorAttribute : PropertyAttribute
{
	/// <summary>
	/// Set once in the static constructor and read by the parameterless constructor; C# runs the
	/// static constructor before any instance is created, so this handle is already set when it is
	/// used.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static EnumFieldValueDecoratorAttribute()
	{
		Il2CppClassPointerStore<EnumFieldValueDecoratorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "EnumFieldValueDecoratorAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EnumFieldValueDecoratorAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumFieldValueDecoratorAttribute>.NativeClassPtr, 100673733u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe EnumFieldValueDecoratorAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EnumFieldValueDecoratorAttribute>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public EnumFieldValueDecoratorAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
