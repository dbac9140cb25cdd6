/*
 * Wraps a native IL2CPP object of this record-list class so managed code can create it and read or
 * write its one list field. The static constructor resolves the class, field and constructor
 * handles once, before any member runs. The property accesses the field at its runtime offset. The
 * parameterless constructor allocates a native object and then runs the native constructor on it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.UIElements.Experimental;

namespace UnityEngine.UIElements.Experimental;

[Serializable]
public class EventDebuggerRecordList : Il2CppSystem.Object
{
	/// <summary>
	/// Field handle resolved in the static constructor; both accessors turn it into a byte offset
	/// from the object's base pointer.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_eventList;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe Il2CppSystem.Collections.Generic.List<EventDebuggerEventRecord> eventList
	{
		get
		{
			IntPtr fieldPointer = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this) + (int)IL2CPP.il2cpp_field_get_offset(EventDebuggerRecordList.NativeFieldInfoPtr_eventList));
			// Reads the raw native reference stored in the field.
			IntPtr valuePointer = *(IntPtr*)(void*)fieldPointer;
			Il2CppSystem.Collections.Generic.List<EventDebuggerEventRecord> result;
			// A zero reference becomes null instead of a wrapper.
			if (valuePointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// Obtains a managed wrapper for the native list pointer.
				Il2CppObjectBase pooledObject = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<EventDebuggerEventRecord>>(valuePointer);
				result = (Il2CppSystem.Collections.Generic.List<EventDebuggerEventRecord>)(object)pooledObject;
			}
			return result;
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
			// Stores through the GC write barrier so the collector sees the new reference; a null
			// value stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)(void*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(EventDebuggerRecordList.NativeFieldInfoPtr_eventList)), ((object)value == null) ? IntPtr.Zero : ((Il2CppObjectBase)value).Pointer);
		}
	}

	[CallerCount(2697)]
	[CachedScanResults(RefRangeStart = 14, RefRangeEnd = 2711, XrefRangeStart = 14, XrefRangeEnd = 2711, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe EventDebuggerRecordList()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<EventDebuggerRecordList>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// The base chain has already allocated the native object; this runs its native
		// constructor, and any native exception is rethrown on the next line.
		IL2CPP.il2cpp_runtime_invoke(EventDebuggerRecordList.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static EventDebuggerRecordList()
	{
		Il2CppClassPointerStore<EventDebuggerRecordList>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Experimental", "EventDebuggerRecordList");
		// Initializes the native class before its field and method handles are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EventDebuggerRecordList>.NativeClassPtr);
		EventDebuggerRecordList.NativeFieldInfoPtr_eventList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EventDebuggerRecordList>.NativeClassPtr, "eventList");
		EventDebuggerRecordList.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EventDebuggerRecordList>.NativeClassPtr, 100676566);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor.
	/// </summary>
	public EventDebuggerRecordList(IntPtr pointer)
		: base(pointer)
	{
	}
}
