/*
 * Managed proxy for a native abstract configuration class. Its static constructor resolves the
 * native class, runs class initialization and caches one method handle by token.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;

namespace UnityEngine.UIElements;

public abstract class UIToolkitInputConfiguration : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_SetRuntimeInputBackend_Public_Static_Void_UIToolkitInputBackendOption_0;

	static UIToolkitInputConfiguration()
	{
		Il2CppClassPointerStore<UIToolkitInputConfiguration>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UIToolkitInputConfiguration");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UIToolkitInputConfiguration>.NativeClassPtr);
		NativeMethodInfoPtr_SetRuntimeInputBackend_Public_Static_Void_UIToolkitInputBackendOption_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UIToolkitInputConfiguration>.NativeClassPtr, 100673580u);
	}

	/// <summary>
	/// Allocates nothing; the pointer must already refer to a live native object.
	/// </summary>
	public UIToolkitInputConfiguration(IntPtr pointer)
		: base(pointer)
	{
	}
}
