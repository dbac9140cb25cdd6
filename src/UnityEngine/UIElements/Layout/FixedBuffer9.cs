/*
 * Gives managed code access to a native IL2CPP value type with nine slots of T, one property per
 * slot, reading values directly from native memory. The static constructor must finish first. It
 * closes the generic class over T, initializes it natively, and caches a handle for each slot and
 * for the static Length. Every slot getter then combines the object's native address with that
 * slot's offset and reads a T from that spot. Nothing here writes to a slot, so changes to the
 * buffer must happen on the native side.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace UnityEngine.UIElements.Layout
{
public sealed class FixedBuffer9<T> : Il2CppSystem.ValueType where T : new()
{
	/// <summary>
	/// Binds this wrapper to a native object that already exists at pointer; no memory is
	/// allocated, and the wrapper sees later native changes because it stores no copies.
	/// </summary>
	public FixedBuffer9(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Creates a new native instance of the closed class resolved in the static constructor, with
	/// contents set by the native allocator.
	/// </summary>
	public FixedBuffer9()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr))
	{
	}

	public unsafe T __0
	{
		get
		{
			// Offsets come from the native runtime, so nothing assumes a fixed layout; for a slot
			// at offset 24 and a base of 0x2000, the value is read at 0x2018.
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___0));
			// The address points at the slot's own storage within the object, as isFieldPointer
			// states, and the helper converts the bytes there into T.
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __1
	{
		get
		{
			// Same as __0 but with the handle for __1; each later slot differs only in the handle
			// used.
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __2
	{
		get
		{
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __3
	{
		get
		{
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __4
	{
		get
		{
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __5
	{
		get
		{
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___5));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __6
	{
		get
		{
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___6));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __7
	{
		get
		{
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public unsafe T __8
	{
		get
		{
			// The ninth and last slot, read through the handle for __8.
			IntPtr intPtr = (System.IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___8));
			return IL2CPP.PointerToValueGeneric<T>(intPtr, isFieldPointer: true, valueTypeWouldBeBoxed: false);
		}
	}

	public static unsafe int Length
	{
		get
		{
			int value;
			// The static value is copied out through the local's address, and it holds meaning
			// only because the class was initialized natively first.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Length, &value);
			return value;
		}
	}

	/// <summary>
	/// Nine slot handles, written only by the static constructor and read by the matching getters.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr___0;

	private static readonly IntPtr NativeFieldInfoPtr___1;

	private static readonly IntPtr NativeFieldInfoPtr___2;

	private static readonly IntPtr NativeFieldInfoPtr___3;

	private static readonly IntPtr NativeFieldInfoPtr___4;

	private static readonly IntPtr NativeFieldInfoPtr___5;

	private static readonly IntPtr NativeFieldInfoPtr___6;

	private static readonly IntPtr NativeFieldInfoPtr___7;

	private static readonly IntPtr NativeFieldInfoPtr___8;

	/// <summary>
	/// Handle for the native static Length field.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Length;

	/// <summary>
	/// Method handle looked up by metadata token, not by name.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0;

	/// <summary>
	/// C# runs this once for each distinct T, so handles never mix between closed types.
	/// </summary>
	static FixedBuffer9()
	{
		// Builds the closed type from the open class FixedBuffer9`1 and T's registered IL2CPP
		// type, then stores its class pointer for the constructor and all later lookups.
		Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "FixedBuffer9`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		// Runs native static setup so static data such as Length is ready before it is read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr);
		// Field lookups by name must follow the class pointer assignment, or they would search an
		// unset class.
		NativeFieldInfoPtr___0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__0");
		NativeFieldInfoPtr___1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__1");
		NativeFieldInfoPtr___2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__2");
		NativeFieldInfoPtr___3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__3");
		NativeFieldInfoPtr___4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__4");
		NativeFieldInfoPtr___5 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__5");
		NativeFieldInfoPtr___6 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__6");
		NativeFieldInfoPtr___7 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__7");
		NativeFieldInfoPtr___8 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "__8");
		NativeFieldInfoPtr_Length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, "Length");
		NativeMethodInfoPtr_get_Item_Public_get_byref_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedBuffer9<T>>.NativeClassPtr, 100676051);
	}
}
}
