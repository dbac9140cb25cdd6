/*
 * Wraps a native IL2CPP object so managed code can call its GetViewHashCode method. The static
 * constructor stores the native class pointer and the method pointer. GetViewHashCode resolves
 * this object's implementation, invokes it and rethrows native exceptions. It then unboxes the
 * 64-bit result.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace UnityEngine.UIElements;

public class IDataSourceViewHashProvider : Il2CppObjectBase
{
	[CallerCount(0)]
	public unsafe virtual long GetViewHashCode()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* args = null;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetViewHashCode_Public_Abstract_Virtual_New_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The runtime hands back the long as a boxed object, so the value is read through the
		// pointer to its unboxed data.
		return *(long*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	private static readonly IntPtr NativeMethodInfoPtr_GetViewHashCode_Public_Abstract_Virtual_New_Int64_0;

	static IDataSourceViewHashProvider()
	{
		Il2CppClassPointerStore<IDataSourceViewHashProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IDataSourceViewHashProvider");
		NativeMethodInfoPtr_GetViewHashCode_Public_Abstract_Virtual_New_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDataSourceViewHashProvider>.NativeClassPtr, 100663918);
	}

	public IDataSourceViewHashProvider(IntPtr pointer)
		: base(pointer)
	{
	}
}
