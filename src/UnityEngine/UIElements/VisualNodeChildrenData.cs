/*
 * Describes a native UI Toolkit child-list struct so managed code can read its bytes in place, and
 * links the struct to the IL2CPP runtime. The static constructor finds the class by assembly,
 * namespace and name, stores that pointer in Il2CppClassPointerStore and initializes the runtime
 * class. It then caches field handles by name and method handles by metadata token. The nested
 * Enumerator finds its own class through the pointer the outer constructor stored, so the outer
 * lookup has to happen first.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace UnityEngine.UIElements;

/// <summary>
/// With explicit layout, m_Fixed and m_Alloc work as a union, and nothing in this struct records
/// which of the two holds valid data.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct VisualNodeChildrenData
{
	private static readonly IntPtr NativeFieldInfoPtr_m_Fixed;

	private static readonly IntPtr NativeFieldInfoPtr_m_Alloc;

	private static readonly IntPtr NativeMethodInfoPtr_get_Count;

	private static readonly IntPtr NativeMethodInfoPtr_get_Item;

	private static readonly IntPtr NativeMethodInfoPtr_ElementAt;

	private static readonly IntPtr NativeMethodInfoPtr_GetUnsafePtr;

	private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator;

	private static readonly IntPtr NativeMethodInfoPtr_GenericGetEnumerator;

	private static readonly IntPtr NativeMethodInfoPtr_NonGenericGetEnumerator;

	/// <summary>
	/// Both fields begin at offset 0, so reading either one reinterprets the same bytes.
	/// </summary>
	[FieldOffset(0)]
	public readonly VisualNodeChildrenFixed m_Fixed;

	[FieldOffset(0)]
	public readonly VisualNodeChildrenAlloc m_Alloc;

	static VisualNodeChildrenData()
	{
		IntPtr classPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeChildrenData");
		// This pointer is stored before the lookups so that the nested Enumerator's constructor
		// can read it.
		Il2CppClassPointerStore<VisualNodeChildrenData>.NativeClassPtr = classPtr;
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		NativeFieldInfoPtr_m_Fixed = IL2CPP.GetIl2CppField(classPtr, "m_Fixed");
		NativeFieldInfoPtr_m_Alloc = IL2CPP.GetIl2CppField(classPtr, "m_Alloc");
		// Method lookups use metadata tokens rather than names, so these numbers have to agree
		// with the loaded assembly's metadata.
		NativeMethodInfoPtr_get_Count = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674900);
		NativeMethodInfoPtr_get_Item = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674901);
		NativeMethodInfoPtr_ElementAt = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674902);
		NativeMethodInfoPtr_GetUnsafePtr = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674903);
		NativeMethodInfoPtr_GetEnumerator = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674904);
		NativeMethodInfoPtr_GenericGetEnumerator = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674905);
		NativeMethodInfoPtr_NonGenericGetEnumerator = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674906);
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
		/// These offsets must match the native enumerator: an 8-byte pointer at 0, then two 4-byte
		/// ints at 8 and 12, for 16 bytes in total.
		/// </summary>
		[FieldOffset(0)]
		public IntPtr m_Ptr;

		[FieldOffset(8)]
		public int m_Count;

		[FieldOffset(12)]
		public int m_Index;

		static Enumerator()
		{
			// The lookup is by nested-type name under the outer class pointer, so it depends on
			// that pointer having been stored already.
			IntPtr classPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<VisualNodeChildrenData>.NativeClassPtr, "Enumerator");
			Il2CppClassPointerStore<Enumerator>.NativeClassPtr = classPtr;
			IL2CPP.il2cpp_runtime_class_init(classPtr);
			NativeFieldInfoPtr_m_Ptr = IL2CPP.GetIl2CppField(classPtr, "m_Ptr");
			NativeFieldInfoPtr_m_Count = IL2CPP.GetIl2CppField(classPtr, "m_Count");
			NativeFieldInfoPtr_m_Index = IL2CPP.GetIl2CppField(classPtr, "m_Index");
			NativeMethodInfoPtr_Constructor = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674907);
			NativeMethodInfoPtr_MoveNext = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674908);
			NativeMethodInfoPtr_Reset = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674909);
			NativeMethodInfoPtr_get_Current = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674910);
			NativeMethodInfoPtr_get_BoxedCurrent = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674911);
			NativeMethodInfoPtr_Dispose = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674912);
		}
	}
}
