/*
 * Managed proxy for a native attribute type. Construction without arguments creates and
 * initializes a native instance through handles cached at type load. Construction from a pointer
 * only wraps an existing native instance.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class EnumFlagsFieldValueDecoratorAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static EnumFlagsFieldValueDecoratorAttribute()
	{
		Il2CppClassPointerStore<EnumFlagsFieldValueDecoratorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "EnumFlagsFieldValueDecoratorAttribute");
		// Class initialization runs before the constructor handle is looked up, so the native
		// type's static state is ready before any instance is made.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EnumFlagsFieldValueDecoratorAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EnumFlagsFieldValueDecoratorAttribute>.NativeClassPtr, 100673734u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe EnumFlagsFieldValueDecoratorAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EnumFlagsFieldValueDecoratorAttribute>.NativeClassPtr))
	{
		// The argument array is null because the native constructor takes no parameters; a native
		// failure is returned in exc and rethrown as a managed exception on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public EnumFlagsFieldValueDecoratorAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
