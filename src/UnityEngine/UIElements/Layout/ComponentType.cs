/*
 * Wraps a native layout value type for managed code. The static constructor resolves the native
 * class, its Size field and a generic Create method once, and Create<T> calls that method closed
 * over T and copies out the value it returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace UnityEngine.UIElements.Layout;

[StructLayout(LayoutKind.Explicit)]
public struct ComponentType
{
	private static readonly nint NativeFieldInfoPtr_Size;

	private static readonly nint NativeMethodInfoPtr_Create_Public_Static_ComponentType_0;

	[FieldOffset(0)]
	public int Size;

	static ComponentType()
	{
		// Every later lookup in this constructor resolves against this class pointer, so it must
		// be stored and initialized first.
		Il2CppClassPointerStore<ComponentType>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "ComponentType");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ComponentType>.NativeClassPtr);
		NativeFieldInfoPtr_Size = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ComponentType>.NativeClassPtr, "Size");
		NativeMethodInfoPtr_Create_Public_Static_ComponentType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ComponentType>.NativeClassPtr, 100676019);
	}

	[CallerCount(5)]
	[CachedScanResults(RefRangeStart = 1818394, RefRangeEnd = 1818399, XrefRangeStart = 1818392, XrefRangeEnd = 1818394, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static ComponentType Create<T>() where T : new()
	{
		IntPtr exc = default(IntPtr);
		// A static call, so there is no instance, and no arguments are passed. A native exception
		// comes back through exc instead of being thrown.
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Create_Public_Static_ComponentType_0<T>.Pointer, IntPtr.Zero, null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The result arrives boxed. Unboxing gives a pointer to the struct, and dereferencing it
		// returns a copy.
		return *(ComponentType*)(void*)IL2CPP.il2cpp_object_unbox(obj);
	}

	private sealed class MethodInfoStoreGeneric_Create_Public_Static_ComponentType_0<T>
	{
		/// <summary>
		/// Set once for each distinct T, when first read. It closes the open method over T's native
		/// type with MakeGenericMethod and turns the result back into a native method pointer.
		/// </summary>
		internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(
			IL2CPP.Il2CppObjectBaseToPtrNotNull(
				new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Create_Public_Static_ComponentType_0, Il2CppClassPointerStore<ComponentType>.NativeClassPtr))
					.MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
	}
}
