/*
 * Wraps a native generic chunk-allocating array so managed code can read its chunk size, get or
 * replace its list of chunks, and create instances. The static constructor runs once per T,
 * resolving the closed native class and caching the field and method handles that every other
 * member reads, so it must finish before any member is used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;

namespace UnityEngine.UIElements;

public class ChunkAllocatingArray<T> : global::Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_k_ChunkSize;
	private static readonly nint NativeFieldInfoPtr_m_Chunks;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	private static readonly nint NativeMethodInfoPtr_get_Item_Public_get_T_Int32_0;
	private static readonly nint NativeMethodInfoPtr_set_Item_Public_set_Void_Int32_T_0;

	static ChunkAllocatingArray()
	{
		// Starts from the open generic definition and closes it over T's native class, because
		// field offsets and methods belong to the constructed class.
		nint definitionClass = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "ChunkAllocatingArray`1");
		global::Il2CppSystem.Type definitionType = global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(definitionClass));
		global::Il2CppSystem.Type argumentType = global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
		var typeArguments = new Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[] { argumentType });
		global::Il2CppSystem.Type constructedType = definitionType.MakeGenericType(typeArguments);
		// Stored before the lookups below, which all read this cached pointer.
		Il2CppClassPointerStore<ChunkAllocatingArray<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(constructedType.TypeHandle.value);

		nint classPtr = Il2CppClassPointerStore<ChunkAllocatingArray<T>>.NativeClassPtr;
		// Runs the native class initializer so the static chunk-size field already holds its value
		// when read.
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		NativeFieldInfoPtr_k_ChunkSize = IL2CPP.GetIl2CppField(classPtr, "k_ChunkSize");
		NativeFieldInfoPtr_m_Chunks = IL2CPP.GetIl2CppField(classPtr, "m_Chunks");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674612);
		NativeMethodInfoPtr_get_Item_Public_get_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674613);
		NativeMethodInfoPtr_set_Item_Public_set_Void_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674614);
	}

	public static unsafe int k_ChunkSize
	{
		get
		{
			int value;
			// Copies the native static int into the local through its address; no object pointer
			// is involved.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_k_ChunkSize, &value);
			return value;
		}
	}

	public unsafe global::Il2CppSystem.Collections.Generic.List<Il2CppArrayBase<T>> m_Chunks
	{
		get
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Field address is the object's base pointer plus the offset the runtime reports for
			// m_Chunks.
			nint fieldAddress = (nint)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Chunks));
			nint chunksPtr = *(nint*)fieldAddress;
			// A zero pointer means no list is assigned, so null is returned instead of a wrapper.
			if (chunksPtr == 0)
			{
				return null;
			}
			return Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.List<Il2CppArrayBase<T>>>(chunksPtr);
		}
		set
		{
			nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint fieldAddress = (nint)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Chunks));
			// Stores through the GC write barrier so the collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(self, fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCountAttribute(3)]
	[CachedScanResultsAttribute(RefRangeStart = 1805756, RefRangeEnd = 1805759, XrefRangeStart = 1805747, XrefRangeEnd = 1805756, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ChunkAllocatingArray()
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ChunkAllocatingArray<T>>.NativeClassPtr))
	{
		// The chained constructor only allocated the object; this runs its native parameterless
		// constructor, then rethrows any native exception.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor.
	/// </summary>
	public ChunkAllocatingArray(global::System.IntPtr pointer)
		: base(pointer)
	{
	}
}
