/*
 * Mirrors a native UIElements value type as an eight-byte struct whose two ints sit exactly where
 * the IL2CPP runtime places them, so values can be copied to and from native memory directly. The
 * static constructor resolves the native class and its field and method handles once. The Null
 * property then uses the stored field handle to copy the runtime's static value into a managed
 * copy.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements;

/// <summary>
/// Explicit offsets pin m_Id to bytes 0–3 and m_Version to bytes 4–7. Reordering or resizing these
/// fields would make native copies land in the wrong bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct VisualNodeHandle
{
	private static readonly nint NativeFieldInfoPtr_Null;

	private static readonly nint NativeFieldInfoPtr_m_Id;

	private static readonly nint NativeFieldInfoPtr_m_Version;

	private static readonly nint NativeMethodInfoPtr_get_Id_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_Version_Public_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_byref_VisualNodeHandle_byref_VisualNodeHandle_0;

	private static readonly nint NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_byref_VisualNodeHandle_byref_VisualNodeHandle_0;

	private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_VisualNodeHandle_0;

	private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

	private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

	private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

	public unsafe static VisualNodeHandle Null
	{
		get
		{
			// Starts from a zeroed value because the native call writes the static field's eight
			// bytes into this local through its address. The result is returned by value, so
			// callers get a copy, not a view of the static.
			VisualNodeHandle result = default(VisualNodeHandle);
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Null, &result);
			return result;
		}
	}

	/// <summary>
	/// Readonly, so managed code cannot change it after a value exists; it is filled by native
	/// copies such as the one in the Null getter.
	/// </summary>
	[FieldOffset(0)]
	public readonly int m_Id;

	[FieldOffset(4)]
	public readonly int m_Version;

	static VisualNodeHandle()
	{
		// The class pointer must be stored first because every later lookup here reads it. Class
		// init runs before the lookups so the native static Null is set up before the getter reads
		// it.
		Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeHandle");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr);
		NativeFieldInfoPtr_Null = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, "Null");
		NativeFieldInfoPtr_m_Id = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, "m_Id");
		NativeFieldInfoPtr_m_Version = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, "m_Version");
		NativeMethodInfoPtr_get_Id_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674956);
		NativeMethodInfoPtr_get_Version_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674957);
		NativeMethodInfoPtr__ctor_Public_Void_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674958);
		NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_byref_VisualNodeHandle_byref_VisualNodeHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674959);
		NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_byref_VisualNodeHandle_byref_VisualNodeHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674960);
		NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_VisualNodeHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674961);
		NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674962);
		NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674963);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeHandle>.NativeClassPtr, 100674964);
	}
}
