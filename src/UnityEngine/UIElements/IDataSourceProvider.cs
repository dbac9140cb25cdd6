/*
 * Wraps a native IL2CPP object so managed code can read its data source and data-source path. The
 * static constructor looks up the native class and both getter method pointers once. Each getter
 * then asks the runtime for the object's own implementation of that method and invokes it with no
 * arguments. It rethrows any native exception as a managed one and wraps the returned pointer.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Unity.Properties;

namespace UnityEngine.UIElements;

public class IDataSourceProvider : Il2CppObjectBase
{
	public unsafe virtual Il2CppSystem.Object dataSource
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* args = null;
			// The stored pointer is the abstract declaration, so il2cpp_object_get_virtual_method
			// resolves the implementation for this object's actual class before invoking it.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_dataSource_Public_Abstract_Virtual_New_get_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			IntPtr intPtr = result;
			Il2CppSystem.Object obj;
			// A zero pointer means the native getter returned null, so null is returned instead of
			// a pooled wrapper.
			if (result != IntPtr.Zero)
			{
				obj = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
				return obj;
			}
			obj = null;
			return obj;
		}
	}

	public unsafe virtual PropertyPath dataSourcePath
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* args = null;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_dataSourcePath_Public_Abstract_Virtual_New_get_PropertyPath_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The returned pointer is passed to the PropertyPath constructor as is.
			return new PropertyPath(result);
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_dataSource_Public_Abstract_Virtual_New_get_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_dataSourcePath_Public_Abstract_Virtual_New_get_PropertyPath_0;

	static IDataSourceProvider()
	{
		// This must run before the two lookups below, because they read the class pointer stored
		// here.
		Il2CppClassPointerStore<IDataSourceProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "IDataSourceProvider");
		NativeMethodInfoPtr_get_dataSource_Public_Abstract_Virtual_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDataSourceProvider>.NativeClassPtr, 100663916);
		NativeMethodInfoPtr_get_dataSourcePath_Public_Abstract_Virtual_New_get_PropertyPath_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IDataSourceProvider>.NativeClassPtr, 100663917);
	}

	public IDataSourceProvider(IntPtr pointer)
		: base(pointer)
	{
	}
}
