/*
 * Managed proxy giving access to two native static string fields and a native constructor. The
 * static constructor resolves the class and looks up each field by name. The properties read and
 * write the native field storage directly, so their values are shared with native code, and every
 * read builds a new managed string. C# runs the static constructor before the first property
 * access, so the field handles are set whenever they are used.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using UnityEngine;
using UnityEngine.UIElements;

namespace UnityEngine.UIElements;

public class UpgradeConstants : Il2CppSystem.Object
{
	private static readonly IntPtr NativeFieldInfoPtr_EditorNamespace;

	private static readonly IntPtr NativeFieldInfoPtr_EditorAssembly;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe static string EditorNamespace
	{
		get
		{
			IntPtr value;
			// The native static field holds a pointer to a native string; that pointer is copied
			// into the local variable and then converted to a managed string.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_EditorNamespace, &value);
			return IL2CPP.Il2CppStringToManaged(value);
		}
		set
		{
			// The managed value is converted to a new native string whose pointer is stored in the
			// field, so native readers see the change at once.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_EditorNamespace, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe static string EditorAssembly
	{
		get
		{
			IntPtr value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_EditorAssembly, &value);
			return IL2CPP.Il2CppStringToManaged(value);
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_EditorAssembly, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	static UpgradeConstants()
	{
		Il2CppClassPointerStore<UpgradeConstants>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UpgradeConstants");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UpgradeConstants>.NativeClassPtr);
		// Fields are found by their native name rather than by token, so these strings must match
		// the native field names exactly.
		NativeFieldInfoPtr_EditorNamespace = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpgradeConstants>.NativeClassPtr, "EditorNamespace");
		NativeFieldInfoPtr_EditorAssembly = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UpgradeConstants>.NativeClassPtr, "EditorAssembly");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UpgradeConstants>.NativeClassPtr, 100673581u);
	}

	[CallerCount(2697)]
	[CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe UpgradeConstants()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UpgradeConstants>.NativeClassPtr))
	{
		// Runs the native parameterless constructor on the object allocated by the this(...)
		// initializer, then rethrows any native exception as a managed one.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or constructing it.
	/// </summary>
	public UpgradeConstants(IntPtr pointer)
		: base(pointer)
	{
	}
}
