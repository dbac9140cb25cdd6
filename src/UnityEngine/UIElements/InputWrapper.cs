/*
 * Exposes a native input-source object to managed code: each property or method takes a cached
 * native method handle, dispatches it through InvokeVirtual against the object's actual native
 * class, and converts the native result into a managed value. The static constructor must run
 * first, since it registers the class pointer and fills every method handle by metadata token,
 * which both constructors and all calls read. Value-type results come back boxed and are read from
 * the unboxed address, string results are converted to managed strings, and string arguments are
 * converted to native strings before the call. Members are virtual, so managed subclasses can
 * replace them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using UnityEngine;
using UnityEngine.UIElements;

namespace UnityEngine.UIElements;

/// <summary>
/// Derives from MonoBehaviour, so an instance is a native component and the wrapper holds only the
/// pointer to it.
/// </summary>
public class InputWrapper : MonoBehaviour
{
	/// <summary>
	/// Native method handles, one per wrapped member, filled once by the static constructor.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_compositionString_Public_Virtual_New_get_String_0;
	private static readonly nint NativeMethodInfoPtr_get_imeCompositionMode_Public_Virtual_New_get_IMECompositionMode_0;
	private static readonly nint NativeMethodInfoPtr_set_imeCompositionMode_Public_Virtual_New_set_Void_IMECompositionMode_0;
	private static readonly nint NativeMethodInfoPtr_get_compositionCursorPos_Public_Virtual_New_get_Vector2_0;
	private static readonly nint NativeMethodInfoPtr_set_compositionCursorPos_Public_Virtual_New_set_Void_Vector2_0;
	private static readonly nint NativeMethodInfoPtr_get_mousePresent_Public_Virtual_New_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_GetMouseButtonDown_Public_Virtual_New_Boolean_Int32_0;
	private static readonly nint NativeMethodInfoPtr_GetMouseButtonUp_Public_Virtual_New_Boolean_Int32_0;
	private static readonly nint NativeMethodInfoPtr_GetMouseButton_Public_Virtual_New_Boolean_Int32_0;
	private static readonly nint NativeMethodInfoPtr_get_mousePosition_Public_Virtual_New_get_Vector2_0;
	private static readonly nint NativeMethodInfoPtr_get_mouseScrollDelta_Public_Virtual_New_get_Vector2_0;
	private static readonly nint NativeMethodInfoPtr_get_touchSupported_Public_Virtual_New_get_Boolean_0;
	private static readonly nint NativeMethodInfoPtr_get_touchCount_Public_Virtual_New_get_Int32_0;
	private static readonly nint NativeMethodInfoPtr_GetTouch_Public_Virtual_New_Touch_Int32_0;
	private static readonly nint NativeMethodInfoPtr_GetAxisRaw_Public_Virtual_New_Single_String_0;
	private static readonly nint NativeMethodInfoPtr_GetButtonDown_Public_Virtual_New_Boolean_String_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	static InputWrapper()
	{
		// Resolves the non-generic native class by assembly, namespace and name, and caches it so
		// the constructors can allocate instances.
		Il2CppClassPointerStore<InputWrapper>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "InputWrapper");
		nint classPtr = Il2CppClassPointerStore<InputWrapper>.NativeClassPtr;
		// Runs the native class initializer before any handle is looked up or invoked.
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		// Handles are found by metadata token rather than by name, so these numbers must match the
		// native assembly's metadata.
		NativeMethodInfoPtr_get_compositionString_Public_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674595);
		NativeMethodInfoPtr_get_imeCompositionMode_Public_Virtual_New_get_IMECompositionMode_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674596);
		NativeMethodInfoPtr_set_imeCompositionMode_Public_Virtual_New_set_Void_IMECompositionMode_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674597);
		NativeMethodInfoPtr_get_compositionCursorPos_Public_Virtual_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674598);
		NativeMethodInfoPtr_set_compositionCursorPos_Public_Virtual_New_set_Void_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674599);
		NativeMethodInfoPtr_get_mousePresent_Public_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674600);
		NativeMethodInfoPtr_GetMouseButtonDown_Public_Virtual_New_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674601);
		NativeMethodInfoPtr_GetMouseButtonUp_Public_Virtual_New_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674602);
		NativeMethodInfoPtr_GetMouseButton_Public_Virtual_New_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674603);
		NativeMethodInfoPtr_get_mousePosition_Public_Virtual_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674604);
		NativeMethodInfoPtr_get_mouseScrollDelta_Public_Virtual_New_get_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674605);
		NativeMethodInfoPtr_get_touchSupported_Public_Virtual_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674606);
		NativeMethodInfoPtr_get_touchCount_Public_Virtual_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674607);
		NativeMethodInfoPtr_GetTouch_Public_Virtual_New_Touch_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674608);
		NativeMethodInfoPtr_GetAxisRaw_Public_Virtual_New_Single_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674609);
		NativeMethodInfoPtr_GetButtonDown_Public_Virtual_New_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674610);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674611);
	}

	/// <summary>
	/// Shared dispatch for every member: resolves the override for the object's actual native class
	/// from the declared handle, invokes it with the given argument array (null when there are
	/// none), and turns a native exception into a thrown managed one before returning the raw
	/// result pointer.
	/// </summary>
	private unsafe nint InvokeVirtual(nint methodInfo, void** arguments)
	{
		// Throws if this wrapper has no native object, so the invoke never runs against a zero
		// pointer.
		nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The override lookup matters when the native object is a subclass; invoking the declared
		// handle directly would skip that override.
		nint method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), methodInfo);
		nint result = IL2CPP.il2cpp_runtime_invoke(method, self, arguments, out nint exception);
		// Checked before returning, so a caller never unboxes the result of a failed call.
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return result;
	}

	public virtual unsafe string compositionString
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805739, XrefRangeEnd = 1805740, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_compositionString_Public_Virtual_New_get_String_0, null);
			// The result is a native string pointer, converted here to a managed string.
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public virtual unsafe IMECompositionMode imeCompositionMode
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805740, XrefRangeEnd = 1805741, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_imeCompositionMode_Public_Virtual_New_get_IMECompositionMode_0, null);
			// A value-type result arrives boxed; the unboxed address points at the enum's raw
			// value, read directly as the managed enum, so both must share the same underlying
			// layout.
			return *(IMECompositionMode*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe Vector2 compositionCursorPos
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805741, XrefRangeEnd = 1805742, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_compositionCursorPos_Public_Virtual_New_get_Vector2_0, null);
			// Same unboxing path; the native and managed Vector2 must share a layout for this read
			// to give the right x and y.
			return *(Vector2*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe bool mousePresent
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805742, XrefRangeEnd = 1805743, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_mousePresent_Public_Virtual_New_get_Boolean_0, null);
			// Reads the single byte of the boxed native bool.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe Vector2 mousePosition
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_mousePosition_Public_Virtual_New_get_Vector2_0, null);
			// Unboxed the same way as compositionCursorPos.
			return *(Vector2*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe Vector2 mouseScrollDelta
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805743, XrefRangeEnd = 1805744, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_mouseScrollDelta_Public_Virtual_New_get_Vector2_0, null);
			// Read as a Vector2 from the boxed result, with no scaling or conversion applied here.
			return *(Vector2*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe bool touchSupported
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805744, XrefRangeEnd = 1805745, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_touchSupported_Public_Virtual_New_get_Boolean_0, null);
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe int touchCount
	{
		[CallerCountAttribute(0)]
		[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1805745, XrefRangeEnd = 1805746, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			nint result = InvokeVirtual(NativeMethodInfoPtr_get_touchCount_Public_Virtual_New_get_Int32_0, null);
			// The count is read from the boxed native int exactly as returned; no range check is
			// done here.
			return *(int*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	[CallerCountAttribute(0)]
	[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe float GetAxisRaw(string axisName)
	{
		// One stack slot for the single argument; reference-type arguments are passed as their
		// object pointers, so the native string pointer goes straight into the slot.
		nint* arguments = stackalloc nint[1];
		// Converts the managed axis name to a new native string for the call.
		arguments[0] = IL2CPP.ManagedStringToIl2Cpp(axisName);
		nint result = InvokeVirtual(NativeMethodInfoPtr_GetAxisRaw_Public_Virtual_New_Single_String_0, (void**)arguments);
		// The float comes back boxed and is read from the unboxed address.
		return *(float*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCountAttribute(0)]
	[CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe bool GetButtonDown(string buttonName)
	{
		nint* arguments = stackalloc nint[1];
		// Same single string argument passing as GetAxisRaw.
		arguments[0] = IL2CPP.ManagedStringToIl2Cpp(buttonName);
		nint result = InvokeVirtual(NativeMethodInfoPtr_GetButtonDown_Public_Virtual_New_Boolean_String_0, (void**)arguments);
		return *(bool*)IL2CPP.il2cpp_object_unbox(result);
	}

	[CallerCountAttribute(40)]
	[CachedScanResultsAttribute(RefRangeStart = 23361, RefRangeEnd = 23401, XrefRangeStart = 23361, XrefRangeEnd = 23401, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe InputWrapper()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<InputWrapper>.NativeClassPtr))
	{
		// Runs the native parameterless constructor on the object just allocated by the chained
		// constructor call, then rethrows any native exception.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native component pointer without running any constructor.
	/// </summary>
	public InputWrapper(global::System.IntPtr pointer)
		: base(pointer)
	{
	}
}
