/*
 * Binds a managed copy of a native UI Toolkit class-list struct to the IL2CPP runtime, using the
 * same pattern as the child-list struct. Its static constructor resolves the class, stores the
 * pointer, runs class initialization, and caches field handles by name and method handles by
 * token. Its nested Enumerator reaches its native type through the outer pointer, so the outer
 * constructor's store comes first.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements;

/// <summary>
/// m_Fixed and m_Alloc overlap at offset 0, and the layout alone does not say which view is valid.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct VisualNodeClassData
{
	private static readonly IntPtr NativeFieldInfoPtr_m_Fixed;

	private static readonly IntPtr NativeFieldInfoPtr_m_Alloc;

	private static readonly IntPtr NativeMethodInfoPtr_get_Count;

	private static readonly IntPtr NativeMethodInfoPtr_get_Item;

	private static readonly IntPtr NativeMethodInfoPtr_GetUnsafePtr;

	private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator;

	private static readonly IntPtr NativeMethodInfoPtr_GenericGetEnumerator;

	private static readonly IntPtr NativeMethodInfoPtr_NonGenericGetEnumerator;

	/// <summary>
	/// Both views start at byte 0, so the struct is as large as the larger of the two types.
	/// </summary>
	[FieldOffset(0)]
	public readonly VisualNodeClassDataFixed m_Fixed;

	[FieldOffset(0)]
	public readonly VisualNodeClassDataAlloc m_Alloc;

	static VisualNodeClassData()
	{
		IntPtr classPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeClassData");
		// The pointer is published before the field and method lookups, because the nested type
		// lookup below reads it from this store.
		Il2CppClassPointerStore<VisualNodeClassData>.NativeClassPtr = classPtr;
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		NativeFieldInfoPtr_m_Fixed = IL2CPP.GetIl2CppField(classPtr, "m_Fixed");
		NativeFieldInfoPtr_m_Alloc = IL2CPP.GetIl2CppField(classPtr, "m_Alloc");
		// Each handle is fetched once by metadata token and kept in a static readonly field for
		// the lifetime of the type.
		NativeMethodInfoPtr_get_Count = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674920);
		NativeMethodInfoPtr_get_Item = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674921);
		NativeMethodInfoPtr_GetUnsafePtr = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674922);
		NativeMethodInfoPtr_GetEnumerator = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674923);
		NativeMethodInfoPtr_GenericGetEnumerator = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674924);
		NativeMethodInfoPtr_NonGenericGetEnumerator = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674925);
	}

	[StructLayout(LayoutKind.Explicit)]
	public struct Enumerator
	{
		private static readonly IntPtr NativeFieldInfoPtr_m_Ptr;

		private static readonly IntPtr NativeFieldInfoPtr_m_Count;

		private static readonly IntPtr NativeFieldInfoPtr_m_Index;

		private static readonly IntPtr NativeMethodInfoPtr_Constructor;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext;

		private static readonly IntPtr NativeMethodInfoPtr_Reset;

		private static readonly IntPtr NativeMethodInfoPtr_get_Current;

		private static readonly IntPtr NativeMethodInfoPtr_get_BoxedCurrent;

		private static readonly IntPtr NativeMethodInfoPtr_Dispose;

		/// <summary>
		/// The pointer takes bytes 0 to 7, count and index follow at 8 and 12, and the offsets have
		/// to stay in step with the native layout.
		/// </summary>
		[FieldOffset(0)]
		public IntPtr m_Ptr;

		[FieldOffset(8)]
		public int m_Count;

		[FieldOffset(12)]
		public int m_Index;

		static Enumerator()
		{
			// The nested type is resolved from the outer class pointer stored in
			// Il2CppClassPointerStore, not by assembly name.
			IntPtr classPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<VisualNodeClassData>.NativeClassPtr, "Enumerator");
			Il2CppClassPointerStore<Enumerator>.NativeClassPtr = classPtr;
			IL2CPP.il2cpp_runtime_class_init(classPtr);
			NativeFieldInfoPtr_m_Ptr = IL2CPP.GetIl2CppField(classPtr, "m_Ptr");
			NativeFieldInfoPtr_m_Count = IL2CPP.GetIl2CppField(classPtr, "m_Count");
			NativeFieldInfoPtr_m_Index = IL2CPP.GetIl2CppField(classPtr, "m_Index");
			NativeMethodInfoPtr_Constructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674926);
			NativeMethodInfoPtr_MoveNext = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674927);
			NativeMethodInfoPtr_Reset = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674928);
			NativeMethodInfoPtr_get_Current = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674929);
			NativeMethodInfoPtr_get_BoxedCurrent = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674930);
			NativeMethodInfoPtr_Dispose = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674931);
		}
	}
}
