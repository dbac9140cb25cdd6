/*
 * Mirrors a native UIElements struct holding a single pointer at offset 0. Its static constructor
 * resolves the native class, initializes it and looks up the Ptr field handle.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

[StructLayout(LayoutKind.Explicit)]
public struct VisualNodePropertyData
{
	private static readonly nint NativeFieldInfoPtr_Ptr;

	[FieldOffset(0)]
	public nint Ptr;

	static VisualNodePropertyData()
	{
		Il2CppClassPointerStore<VisualNodePropertyData>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodePropertyData");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualNodePropertyData>.NativeClassPtr);
		NativeFieldInfoPtr_Ptr = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodePropertyData>.NativeClassPtr, "Ptr");
	}
}
