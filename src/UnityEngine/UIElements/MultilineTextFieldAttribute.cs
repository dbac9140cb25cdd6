/*
 * Managed proxy for a native attribute type. The static constructor resolves the class and its
 * constructor handle. The parameterless constructor allocates a native instance and initializes it
 * through that handle, and the pointer constructor wraps one that already exists.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;

namespace UnityEngine.UIElements;

public class MultilineTextFieldAttribute : PropertyAttribute
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	static MultilineTextFieldAttribute()
	{
		// Finds the class by module file, namespace and name; the result is shared through the
		// per-type pointer store with every other user of this managed type.
		Il2CppClassPointerStore<MultilineTextFieldAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "MultilineTextFieldAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MultilineTextFieldAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MultilineTextFieldAttribute>.NativeClassPtr, 100673739u);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe MultilineTextFieldAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MultilineTextFieldAttribute>.NativeClassPtr))
	{
		// Invokes the native constructor with this object as the instance and no arguments; any
		// exception raised natively comes back through exc instead of being thrown here.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public MultilineTextFieldAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
