/*
 * Wraps a native IL2CPP value type that holds a manager reference and a node handle, and exposes
 * its child-list operations (count, data pointer, add, remove, enumeration) by forwarding each
 * call into the IL2CPP runtime. Each managed instance holds a pointer to a boxed native object.
 * Method wrappers unbox it, pass the data address to il2cpp_runtime_invoke, and turn any reported
 * native exception into a managed one. Fields are read and written in place at offsets looked up
 * once, so every read sees the native object's current state. The nested Enumerator wraps the
 * boxed enumerator the native GetEnumerator returns.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.UIElements
{
	/// <summary>
	/// Managed handle over a boxed native value type. Because the wrapper is a class, assigning it
	/// to another variable shares the same native box, so field setters through either reference
	/// change the same memory.
	/// </summary>
	public sealed class VisualNodeChildren : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Returns the native result as a raw address cast straight to VisualNodeChildrenData*,
		/// with no unboxing, unlike the value results of Count and Remove; the pointer is not
		/// checked for zero.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1806049, RefRangeEnd = 1806053, XrefRangeStart = 1806042, XrefRangeEnd = 1806049, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		[Il2CppInterop.Common.Attributes.CallerCount(4)]
		public unsafe VisualNodeChildrenData* GetDataPtr()
		{
			// Called only for its side effect: it fails when this wrapper has no native object,
			// before any runtime call is made.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Receives the native exception object, if any; it stays zero when the call succeeds.
			IntPtr intPtr = default(IntPtr);
			// The method takes no arguments, so the argument array is null.
			IntPtr* intPtr2 = null;
			// The instance is a boxed value type, so its unboxed data address is passed as the
			// this-argument, as native value-type methods expect.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetDataPtr_Private_ptr_VisualNodeChildrenData_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
			// Turns a nonzero exception pointer into a thrown managed exception, so the result is
			// used only after a successful call.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (VisualNodeChildrenData*)ptr;
		}

		/// <summary>
		/// Value results come back boxed, so the getter unboxes the returned object and
		/// dereferences it as an int; a call that threw never reaches that read.
		/// </summary>
		public unsafe int Count
		{
			[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1805821, RefRangeEnd = 1805822, XrefRangeStart = 1805821, XrefRangeEnd = 1805822, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			[Il2CppInterop.Common.Attributes.CallerCount(1)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr* intPtr2 = null;
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_get_Int32_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return *(int*)(void*)IL2CPP.il2cpp_object_unbox(ptr);
			}
		}

		/// <summary>
		/// Passes the child's native object pointer as the single argument; the ref parameter is
		/// never written back to the caller.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806057, XrefRangeEnd = 1806063, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe void Add([In] ref VisualNode child)
		{
			// A null wrapper for this fails here, before the argument array is built.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// A one-slot stack array holds the only argument and lives just for this call, which
			// is all il2cpp_runtime_invoke needs.
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(child);
			// The native method returns nothing, so the result pointer is discarded.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Add_Public_Void_byref_VisualNode_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Builds its argument the same way as Add; the boolean answer from the native method comes
		/// back boxed and is unboxed below.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806063, XrefRangeEnd = 1806069, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe bool Remove([In] ref VisualNode child)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = stackalloc IntPtr[1];
			*intPtr2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(child);
			// A thrown native exception is raised on the next line, before the boxed result is
			// touched.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Remove_Public_Boolean_byref_VisualNode_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Reads the bool from the unboxed result; its meaning is whatever the native Remove
			// reports.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(ptr);
		}

		/// <summary>
		/// Wraps the returned pointer in a new Enumerator with no zero check and no pooling, so
		/// each call yields a fresh wrapper over the boxed enumerator the runtime produced.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806069, XrefRangeEnd = 1806071, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe VisualNodeChildren.Enumerator GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = null;
			IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return new VisualNodeChildren.Enumerator(value);
		}

		/// <summary>
		/// The generic interface form returns null for a zero result and otherwise obtains a typed
		/// wrapper from Il2CppObjectPool.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806071, XrefRangeEnd = 1806076, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe Il2CppSystem.Collections.Generic.IEnumerator<VisualNode> System_Collections_Generic_IEnumerable_UnityEngine_UIElements_VisualNode__GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = null;
			// No arguments are needed, so the null argument array is passed.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_UnityEngine_UIElements_VisualNode__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_VisualNode_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (ptr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<VisualNode>>(ptr);
		}

		/// <summary>
		/// Follows the generic form, typed as the non-generic IEnumerator.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806076, XrefRangeEnd = 1806081, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* intPtr2 = null;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (ptr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(ptr);
		}

		/// <summary>
		/// Wraps an existing native object pointer without allocating; the pointer is expected to
		/// be a boxed VisualNodeChildren.
		/// </summary>
		public VisualNodeChildren(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new native object of this class with il2cpp_object_new; no native
		/// constructor is invoked here, so its fields start at the runtime's zeroed defaults.
		/// </summary>
		public VisualNodeChildren()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr))
		{
		}

		/// <summary>
		/// Reads and writes the reference field directly in native object memory rather than
		/// through a runtime call.
		/// </summary>
		public unsafe VisualManager m_Manager
		{
			get
			{
				// The field offset is added to the address of the boxed object, not to its unboxed
				// data.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Manager));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				// A zero reference maps to null; otherwise the pool supplies the managed wrapper.
				return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<VisualManager>(intPtr2);
			}
			set
			{
				IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// A reference stored into GC-managed memory goes through the write barrier so the
				// collector sees it; Il2CppObjectBaseToPtr lets a null value store zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Manager)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The handle is a value-type field copied in and out byte for byte; no write barrier is
		/// used for it.
		/// </summary>
		public unsafe VisualNodeHandle m_Handle
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Handle));
				// Returns a copy, so changing the returned struct leaves the field unchanged until
				// it is assigned back.
				return *(VisualNodeHandle*)intPtr;
			}
			set
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Handle));
				*(VisualNodeHandle*)intPtr = value;
			}
		}

		/// <summary>
		/// Wraps a boxed native enumerator whose manager, children data and position live in native
		/// memory, so MoveNext and Current act on that shared state.
		/// </summary>
		public sealed class Enumerator : Il2CppSystem.ValueType
		{
			[Il2CppInterop.Common.Attributes.CallerCount(0)]
			public unsafe bool MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr* intPtr2 = null;
				// The enumerator is also a boxed value type, so its unboxed address is the
				// this-argument.
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// The boolean comes back boxed and is read only after the exception check.
				return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(ptr);
			}

			/// <summary>
			/// Forwards to the native Reset and returns nothing; any native exception is raised.
			/// </summary>
			[Il2CppInterop.Common.Attributes.CallerCount(0)]
			public unsafe void Reset()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr* intPtr2 = null;
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}

			/// <summary>
			/// Wraps the returned boxed pointer in a new VisualNode with no zero check, so each
			/// read makes a new wrapper.
			/// </summary>
			public unsafe VisualNode Current
			{
				[Il2CppInterop.Common.Attributes.CallerCount(0)]
				[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806035, XrefRangeEnd = 1806037, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
				get
				{
					IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IntPtr intPtr = default(IntPtr);
					IntPtr* intPtr2 = null;
					IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_VisualNode_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
					Il2CppException.RaiseExceptionIfNecessary(intPtr);
					return new VisualNode(value);
				}
			}

			/// <summary>
			/// The non-generic Current returns null when the runtime yields zero, otherwise a
			/// pooled Il2CppSystem.Object wrapper.
			/// </summary>
			public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
			{
				[Il2CppInterop.Common.Attributes.CallerCount(0)]
				[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1806037, XrefRangeEnd = 1806042, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
				get
				{
					IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IntPtr intPtr = default(IntPtr);
					IntPtr* intPtr2 = null;
					IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
					Il2CppException.RaiseExceptionIfNecessary(intPtr);
					return (ptr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(ptr);
				}
			}

			/// <summary>
			/// Forwards to the native Dispose; nothing is released on the managed side.
			/// </summary>
			[Il2CppInterop.Common.Attributes.CallerCount(17871)]
			[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			public unsafe void Dispose()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr* intPtr2 = null;
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)intPtr2, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}

			/// <summary>
			/// Wraps an existing boxed enumerator pointer, as GetEnumerator does with its result.
			/// </summary>
			public Enumerator(IntPtr pointer)
				: base(pointer)
			{
			}

			/// <summary>
			/// Allocates a zeroed native enumerator without calling any native constructor.
			/// </summary>
			public Enumerator()
				: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr))
			{
			}

			/// <summary>
			/// The enumerator's own manager reference, resolved through its own field handle rather
			/// than the outer class's.
			/// </summary>
			public unsafe VisualManager m_Manager
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Manager));
					IntPtr intPtr2 = *(IntPtr*)intPtr;
					return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<VisualManager>(intPtr2);
				}
				set
				{
					IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// Uses the write barrier because a reference is stored into GC-managed memory.
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Manager)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Copies the whole VisualNodeChildrenData struct out of or into the enumerator's
			/// native memory.
			/// </summary>
			public unsafe VisualNodeChildrenData m_Children
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Children));
					// The returned struct is a copy; edits to it do not reach the enumerator.
					return *(VisualNodeChildrenData*)intPtr;
				}
				set
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Children));
					*(VisualNodeChildrenData*)intPtr = value;
				}
			}

			/// <summary>
			/// Int field read and written in place at its looked-up offset, with no runtime call.
			/// </summary>
			public unsafe int m_Position
			{
				get
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Position));
					return *(int*)intPtr;
				}
				set
				{
					IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Position));
					*(int*)intPtr = value;
				}
			}

			/// <summary>
			/// The field and method handles below are set once in the static constructor and used
			/// by every wrapper member above.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr_m_Manager;

			private static readonly IntPtr NativeFieldInfoPtr_m_Children;

			private static readonly IntPtr NativeFieldInfoPtr_m_Position;

			private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_VisualManager_byref_VisualNodeChildrenData_0;

			private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0;

			private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0;

			private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_VisualNode_0;

			private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

			private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
			/// <summary>
			/// Runs before first use of the type, so every handle is resolved before any wrapper
			/// member reads it.
			/// </summary>
			static Enumerator()
			{
				// The nested type is found by name inside the outer class, so the outer class
				// pointer must already be resolved.
				Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, "Enumerator");
				// Runs the native class initialization before any field or method lookup on it.
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr);
				// Fields are looked up by name; the result is stored without a check.
				NativeFieldInfoPtr_m_Manager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, "m_Manager");
				NativeFieldInfoPtr_m_Children = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, "m_Children");
				NativeFieldInfoPtr_m_Position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, "m_Position");
				// Methods are resolved by metadata token within this class rather than by name.
				NativeMethodInfoPtr__ctor_Internal_Void_VisualManager_byref_VisualNodeChildrenData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, 100674681);
				NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, 100674682);
				NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, 100674683);
				NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_VisualNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, 100674684);
				NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, 100674685);
				NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren.Enumerator>.NativeClassPtr, 100674686);
			}
		}

		/// <summary>
		/// Handles for the outer class, filled in its static constructor below.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_m_Manager;

		private static readonly IntPtr NativeFieldInfoPtr_m_Handle;

		private static readonly IntPtr NativeMethodInfoPtr_GetDataPtr_Private_ptr_VisualNodeChildrenData_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_get_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_VisualNode_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_VisualManager_VisualNodeHandle_0;

		private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Void_byref_VisualNode_0;

		private static readonly IntPtr NativeMethodInfoPtr_Remove_Public_Boolean_byref_VisualNode_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_UnityEngine_UIElements_VisualNode__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_VisualNode_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;
		/// <summary>
		/// Must resolve the class pointer first, since each later lookup takes it as input.
		/// </summary>
		static VisualNodeChildren()
		{
			// Locates the class by assembly file name, namespace and class name.
			Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualNodeChildren");
			// Native class initialization runs before its fields and methods are looked up.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr);
			NativeFieldInfoPtr_m_Manager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, "m_Manager");
			NativeFieldInfoPtr_m_Handle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, "m_Handle");
			// Each method handle comes from a metadata token looked up against the resolved class
			// pointer.
			NativeMethodInfoPtr_GetDataPtr_Private_ptr_VisualNodeChildrenData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674672);
			NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674673);
			NativeMethodInfoPtr_get_Item_Public_get_VisualNode_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674674);
			NativeMethodInfoPtr__ctor_Public_Void_VisualManager_VisualNodeHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674675);
			NativeMethodInfoPtr_Add_Public_Void_byref_VisualNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674676);
			NativeMethodInfoPtr_Remove_Public_Boolean_byref_VisualNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674677);
			NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674678);
			NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_UnityEngine_UIElements_VisualNode__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_VisualNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674679);
			NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VisualNodeChildren>.NativeClassPtr, 100674680);
		}
	}
}
