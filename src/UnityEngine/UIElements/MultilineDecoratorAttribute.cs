/*
 * Managed proxy for a native attribute type. Creating it without arguments allocates a native
 * object and runs the native parameterless constructor, using handles resolved once in the static
 * constructor. Creating it from a pointer wraps an existing object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class MultilineDecoratorAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static MultilineDecoratorAttribute()
	{
		Il2CppClassPointerStore<MultilineDecoratorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "MultilineDecoratorAttribute");
		// Runs the native class initializer, so native static fields are set before the
		// constructor lookup and any later invocation.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultilineDecoratorAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultilineDecoratorAttribute>.NativeClassPtr, 100673738u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MultilineDecoratorAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MultilineDecoratorAttribute>.NativeClassPtr))
	{
		// The instance passed is this wrapper's native pointer, which the pointer constructor has
		// already stored because the this(...) initializer runs before this body.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public MultilineDecoratorAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
