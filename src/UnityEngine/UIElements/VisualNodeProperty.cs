/*
 * Wraps a native generic value type, closed over T, as a managed object that holds a pointer to a
 * boxed native instance. The static constructor builds the closed native class from the open
 * generic definition and T's native class. The constructors allocate a boxed instance, and m_Data
 * reads and writes the pointer stored inside it at the offset the runtime reports.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

public sealed class VisualNodeProperty<T> : Il2CppSystem.ValueType where T : new()
{
	private static readonly nint NativeFieldInfoPtr_m_Data;

	private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_ptr_VisualNodePropertyData_0;

	private static readonly nint NativeMethodInfoPtr_get_Item_Public_get_byref_T_VisualNodeHandle_0;

	[CallerCount(36)]
	[CachedScanResults(RefRangeStart = 87237, RefRangeEnd = 87273, XrefRangeStart = 87237, XrefRangeEnd = 87273, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe VisualNodeProperty(VisualNodePropertyData* data)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr))
	{
		// The native constructor takes one argument, the data pointer, passed as a one-slot stack
		// array. It runs on the unboxed payload of the freshly allocated object, and the next line
		// rethrows any native exception it reports.
		nint* args = stackalloc nint[1];
		*args = (nint)data;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_ptr_VisualNodePropertyData_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out nint exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static VisualNodeProperty()
	{
		// Closes the open definition over one type argument, T's native type, then turns the
		// resulting type handle back into a class pointer.
		Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeProperty`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr);
		NativeFieldInfoPtr_m_Data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr, "m_Data");
		NativeMethodInfoPtr__ctor_Internal_Void_ptr_VisualNodePropertyData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr, 100674965);
		NativeMethodInfoPtr_get_Item_Public_get_byref_T_VisualNodeHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr, 100674966);
	}

	public VisualNodeProperty(nint pointer)
		: base(pointer)
	{
	}

	public VisualNodeProperty()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VisualNodeProperty<T>>.NativeClassPtr))
	{
	}

	public unsafe VisualNodePropertyData* m_Data
	{
		get
		{
			// Reads the pointer-sized slot at the runtime-reported field offset from the object's
			// native address. The setter writes the same slot, so only the pointer changes and the
			// data it points to is not copied.
			return *(VisualNodePropertyData**)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Data));
		}
		set
		{
			*(VisualNodePropertyData**)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Data)) = value;
		}
	}
}
