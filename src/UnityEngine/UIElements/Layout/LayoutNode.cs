/*
 * Wraps a native UI layout node value type and its nested enumerator so managed code can reach
 * them through the IL2CPP runtime. Each type's static constructor gets the native class pointer,
 * runs the native class initializer, then resolves field handles by name and method handles by
 * token into readonly statics. Instance members take the wrapper's native pointer, unbox it to
 * reach the value data, call il2cpp_runtime_invoke with a resolved method handle, rethrow any
 * native exception and only then convert the returned value. The Enumerator's static constructor
 * finds its class inside LayoutNode's class, so it depends on LayoutNode's class pointer already
 * being stored.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.UIElements;
using UnityEngine.UIElements.Layout;

namespace UnityEngine.UIElements.Layout;

/// <summary>
/// Explicit layout pins each field at a fixed byte offset, so a LayoutNode copied out of native
/// memory lands its bytes in the right fields. Enumerator.Current and Undefined both do this by
/// dereferencing an unboxed pointer. The offsets here must match the native struct exactly; if
/// either drifts, those copies silently fill m_Access and m_Handle with the wrong bytes.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct LayoutNode
{
	/// <summary>
	/// Managed reference wrapper around a boxed native enumerator whose state is a LayoutDataAccess
	/// plus a LayoutList&lt;LayoutHandle&gt;.Enumerator, and whose Current is a LayoutNode. Because
	/// this is a class, assigning the wrapper to another variable shares the same boxed native
	/// value. A MoveNext or Reset through any copy therefore changes what every other copy sees,
	/// unlike the per-copy state a struct enumerator would have.
	/// </summary>
	public sealed class Enumerator : Il2CppSystem.ValueType
	{
		/// <summary>
		/// Handle for the native m_Access field, looked up by name in the static constructor. The
		/// m_Access property turns it into a byte offset on every access instead of caching the
		/// offset.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_m_Access;

		/// <summary>
		/// Handle for the native m_Enumerator field. Only a getter uses it, so that field can be
		/// read through this wrapper but not replaced.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_m_Enumerator;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_LayoutDataAccess_LayoutList_1_LayoutHandle_0;

		/// <summary>
		/// Like the other method handles here, this is set only by the static constructor, which C#
		/// runs before any member of Enumerator is used. The member wrapper of the same name passes
		/// it to il2cpp_runtime_invoke.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_LayoutNode_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0;

		/// <summary>
		/// Returns the element the native enumerator currently points at, as a LayoutNode value.
		/// The value is copied out of the boxed return, so a later MoveNext does not change a node
		/// already handed back.
		/// </summary>
		public unsafe LayoutNode Current
		{
			[CallerCount(1)]
			[CachedScanResults(RefRangeStart = 1817138, RefRangeEnd = 1817139, XrefRangeStart = 1817129, XrefRangeEnd = 1817138, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				// Resolves the wrapper's native pointer only for its not-null check. The result is
				// dropped, and the invoke line below fetches the pointer again.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				// A null parameter array, because the getter takes no arguments.
				void* server_methodParameters = null;
				// The instance argument is the unboxed pointer, meaning the address of the value
				// data inside the boxed object. il2cpp_runtime_invoke calls value-type methods
				// with this pointing at that data, not at the box header. intPtr receives any
				// exception raised natively.
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_LayoutNode_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)server_methodParameters, out intPtr);
				// Turns a non-zero exception pointer into a managed throw before the result is
				// touched. On failure, intPtr2 is therefore never unboxed.
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// The native return arrives boxed. Unboxing gives the address of its LayoutNode
				// bytes, and the dereference copies them into a managed struct laid out by the
				// FieldOffset attributes below.
				return *(LayoutNode*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
			}
		}

		/// <summary>
		/// Object-typed counterpart of Current, reached through its own method handle. It returns
		/// an Il2CppSystem.Object reference rather than a LayoutNode value.
		/// </summary>
		public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1817139, XrefRangeEnd = 1817143, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				void* server_methodParameters = null;
				// Same invoke shape as Current: the unboxed this, no arguments, and the exception
				// pointer checked on the next line.
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)server_methodParameters, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				IntPtr intPtr3 = intPtr2;
				Il2CppSystem.Object result;
				// A zero pointer maps to null rather than to a wrapper. Callers of this property
				// must handle null, while Current hands back a struct copy instead.
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					// Il2CppObjectPool.Get supplies a managed wrapper for the native object
					// pointer. The type argument is Il2CppSystem.Object, so a caller that needs a
					// LayoutNode has to unbox the result itself.
					result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr3);
				}
				return result;
			}
		}

		/// <summary>
		/// Reads and writes the enumerator's m_Access field in place inside the boxed native
		/// object, with no native method call. Because the box is shared by all wrappers over it, a
		/// write here is visible through every one of them.
		/// </summary>
		public unsafe LayoutDataAccess m_Access
		{
			get
			{
				// The field address is the wrapper's object pointer plus the offset the runtime
				// reports for m_Access. The offset is fetched again on each access from the handle
				// stored by the static constructor.
				IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Access));
				// Dereferencing copies the LayoutDataAccess bytes out of the field. Changing the
				// returned value does not change the field; assign through the setter for that.
				return *(LayoutDataAccess*)value.ToPointer();
			}
			set
			{
				// Uses the same address computation as the getter. The assignment below writes the
				// new bytes straight into native memory, with no native call in between.
				IntPtr value2 = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Access));
				*(LayoutDataAccess*)value2.ToPointer() = value;
			}
		}

		/// <summary>
		/// Exposes the nested LayoutList&lt;LayoutHandle&gt;.Enumerator field read-only. There is
		/// no setter, so the field's contents can be read but not replaced from here.
		/// </summary>
		public unsafe LayoutList<LayoutHandle>.Enumerator m_Enumerator
		{
			get
			{
				// Here value holds the raw address of the m_Enumerator field inside this boxed
				// object, not the field's contents.
				IntPtr value = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_Enumerator));
				// il2cpp_value_box builds a new boxed object from the bytes at that address, using
				// the nested enumerator's class pointer, and the result is wrapped. Advancing the
				// returned enumerator therefore acts on that new box and leaves this enumerator's
				// own field as it was.
				return new LayoutList<LayoutHandle>.Enumerator(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<LayoutList<LayoutHandle>.Enumerator>.NativeClassPtr, value));
			}
		}

		/// <summary>
		/// Calls the native Dispose on the boxed value. It takes no arguments and returns nothing,
		/// so only the exception check after the call has any effect on the caller.
		/// </summary>
		[CallerCount(17871)]
		[CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Dispose()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* server_methodParameters = null;
			// intPtr2 holds the invoke's return for a void method and is never read afterwards.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)server_methodParameters, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Calls the native Reset with the same invoke shape as Dispose. Whatever state it changes
		/// lives in the shared boxed object, so every wrapper over that object sees the change.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1817143, XrefRangeEnd = 1817146, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* server_methodParameters = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)server_methodParameters, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Calls the native MoveNext and converts its Boolean result. This is the only Enumerator
		/// member whose native result is used to decide control flow in callers.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1817146, XrefRangeEnd = 1817149, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* server_methodParameters = null;
			// The unboxed this again, so the native method updates the enumerator state stored
			// inside this wrapper's box.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)server_methodParameters, out intPtr);
			// A native exception is rethrown here before the result is unboxed, so a failed call
			// never yields a bool.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The bool arrives boxed. Unboxing and reading a single bool from that address gives
			// the return value.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}

		/// <summary>
		/// Runs once, before first use of Enumerator, and fills the class pointer store and all
		/// eight handles declared above. The class pointer is stored first, because
		/// il2cpp_runtime_class_init and every field and method lookup below take it as input.
		/// </summary>
		static Enumerator()
		{
			// The nested class is looked up by the name Enumerator inside LayoutNode's native
			// class. This reads LayoutNode's class pointer store, so it relies on that pointer
			// having been set by LayoutNode's own static setup.
			Il2CppClassPointerStore<Enumerator>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, "Enumerator");
			// Runs the native class initializer before any handle is resolved. Native static state
			// for the enumerator class is then in place by the time Current, MoveNext or the other
			// wrappers invoke methods.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Enumerator>.NativeClassPtr);
			// Field handles are found by their native names. These strings must match the native
			// field names exactly; renaming the managed properties does not change what is looked
			// up.
			NativeFieldInfoPtr_m_Access = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, "m_Access");
			NativeFieldInfoPtr_m_Enumerator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, "m_Enumerator");
			// Method handles are found by metadata token, and the tokens increase by one from line
			// to line in the order of these assignments. Adding or reordering a handle means
			// rechecking each pairing. A wrong token would make the wrapper invoke a different
			// native method, with an argument and return shape the wrapper does not expect.
			NativeMethodInfoPtr__ctor_Public_Void_LayoutDataAccess_LayoutList_1_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100675975);
			NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_get_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100675976);
			NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100675977);
			NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100675978);
			NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100675979);
			NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Enumerator>.NativeClassPtr, 100675980);
		}

		/// <summary>
		/// Wraps an existing native boxed enumerator without allocating anything. The pointer's
		/// class is not checked here, so it must already refer to an object of this enumerator
		/// class for the field offsets and method handles to apply.
		/// </summary>
		public Enumerator(IntPtr pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Allocates a new boxed enumerator of this class through il2cpp_object_new. No native
		/// constructor is invoked here, so m_Access and m_Enumerator hold whatever state the
		/// runtime gives a freshly allocated object.
		/// </summary>
		public Enumerator()
			: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Enumerator>.NativeClassPtr))
		{
		}
	}

	/// <summary>
	/// Occupies the struct from byte 0. It is readonly, so once a LayoutNode value exists, this
	/// field cannot be reassigned through it; a different access means building a different
	/// LayoutNode.
	/// </summary>
	[FieldOffset(0)]
	public readonly LayoutDataAccess m_Access;

	/// <summary>
	/// Starts 40 bytes in, so m_Access must fit within the first 40 bytes or the two fields
	/// overlap. This offset must agree with the native layout, because Undefined and
	/// Enumerator.Current fill LayoutNode by copying raw native bytes.
	/// </summary>
	[FieldOffset(40)]
	public readonly LayoutHandle m_Handle;

	/// <summary>
	/// Handle for the static constant behind k_DefaultChildCapacity. Unlike the instance field
	/// handles, it is read with il2cpp_field_static_get_value, which needs no object pointer.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_k_DefaultChildCapacity;

	private static readonly IntPtr NativeFieldInfoPtr_m_Access;

	private static readonly IntPtr NativeFieldInfoPtr_m_Handle;

	/// <summary>
	/// The method handles start here. Each is a readonly static assigned once in the static
	/// constructor, and C# runs that constructor before any static member of LayoutNode is read, so
	/// no handle is seen before its lookup.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutDirection_Public_get_LayoutDirection_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutX_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutY_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutRight_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBottom_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutHeight_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutMarginLeft_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutMarginTop_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutMarginRight_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutMarginBottom_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutMarginStart_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutMarginEnd_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutPaddingLeft_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutPaddingTop_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutPaddingRight_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutPaddingBottom_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutPaddingStart_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutPaddingEnd_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBorderLeft_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBorderTop_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBorderRight_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBorderBottom_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBorderStart_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LayoutBorderEnd_Public_get_Single_0;

	/// <summary>
	/// This handle resolves to a Single-returning method, like the LayoutX through LayoutBorderEnd
	/// group above it. A caller invoking any of them through il2cpp_runtime_invoke gets a boxed
	/// float back, which must be unboxed the way MoveNext unboxes its bool.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_ComputedFlexBasis_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetLayoutValue_Private_Single_ptr_Single_LayoutEdge_0;

	/// <summary>
	/// Getter and setter are separate native methods with separate handles and tokens, as with
	/// Parent and NextChild here. Each direction has to be resolved on its own line in the static
	/// constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Parent_Public_get_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Parent_Public_set_Void_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_NextChild_Public_get_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_NextChild_Public_set_Void_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Children_Private_get_LayoutList_1_LayoutHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_get_Int32_0;

	/// <summary>
	/// Indexer get and set are likewise two native methods, each taking an Int32 index, so each has
	/// its own handle.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_LayoutNode_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Item_Public_set_Void_Int32_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddChild_Public_Void_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_RemoveChild_Public_Void_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_IndexOf_Public_Int32_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_Insert_Public_Void_Int32_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_RemoveAt_Public_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

	/// <summary>
	/// This handle's return type is the nested Enumerator above. An object returned through it
	/// would be wrapped with the Enumerator(IntPtr) constructor, which does not check the class of
	/// what it wraps.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_StyleDirection_Public_get_LayoutDirection_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_StyleDirection_Public_set_Void_LayoutDirection_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_FlexDirection_Public_get_LayoutFlexDirection_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_FlexDirection_Public_set_Void_LayoutFlexDirection_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_JustifyContent_Public_get_LayoutJustify_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_JustifyContent_Public_set_Void_LayoutJustify_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Display_Public_get_LayoutDisplay_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Display_Public_set_Void_LayoutDisplay_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AlignItems_Public_get_LayoutAlign_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_AlignItems_Public_set_Void_LayoutAlign_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AlignSelf_Public_get_LayoutAlign_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_AlignSelf_Public_set_Void_LayoutAlign_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AlignContent_Public_get_LayoutAlign_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_AlignContent_Public_set_Void_LayoutAlign_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PositionType_Public_get_LayoutPositionType_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PositionType_Public_set_Void_LayoutPositionType_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Wrap_Public_get_LayoutWrap_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Wrap_Public_set_Void_LayoutWrap_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_FlexGrow_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_FlexGrow_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_FlexShrink_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_FlexShrink_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_FlexBasis_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_FlexBasis_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Width_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Width_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Height_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Height_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MaxWidth_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MaxWidth_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MaxHeight_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MaxHeight_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MinWidth_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MinWidth_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MinHeight_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MinHeight_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_AspectRatio_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_AspectRatio_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Overflow_Public_get_LayoutOverflow_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Overflow_Public_set_Void_LayoutOverflow_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Left_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Left_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Top_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Top_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Right_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Right_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Bottom_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Bottom_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Start_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Start_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_End_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_End_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginLeft_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginLeft_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginTop_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginTop_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginRight_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginRight_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginBottom_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginBottom_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginStart_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginStart_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginEnd_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginEnd_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginHorizontal_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginHorizontal_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_MarginVertical_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_MarginVertical_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Margin_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Margin_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingLeft_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingLeft_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingTop_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingTop_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingRight_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingRight_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingBottom_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingBottom_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingStart_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingStart_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingEnd_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingEnd_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingHorizontal_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingHorizontal_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PaddingVertical_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_PaddingVertical_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Padding_Public_get_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Padding_Public_set_Void_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderLeftWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderLeftWidth_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderTopWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderTopWidth_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderRightWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderRightWidth_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderBottomWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderBottomWidth_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderStartWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderStartWidth_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderEndWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderEndWidth_Public_set_Void_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_BorderWidth_Public_get_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_BorderWidth_Public_set_Void_Single_0;

	/// <summary>
	/// Private native helpers are resolved by token the same way as public members. Visibility
	/// plays no part in a token lookup, so these handles are as callable through
	/// il2cpp_runtime_invoke as the public ones.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_SetValue_Private_Void_byref_Single_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleValue_Private_Void_byref_LayoutValue_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleValueUnit_Private_Void_byref_LayoutValue_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleValuePoint_Private_Void_byref_LayoutValue_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleValuePercent_Private_Void_byref_LayoutValue_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleValueAuto_Private_Void_byref_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleEdgePosition_Private_Void_LayoutEdge_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleEdgeMargin_Private_Void_LayoutEdge_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetStyleEdgePadding_Private_Void_LayoutEdge_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_StyleEdgeSetPercent_Private_Void_byref_LayoutValue_Single_0;

	private static readonly IntPtr NativeMethodInfoPtr_StyleEdgeSetAuto_Private_Void_byref_LayoutValue_0;

	private static readonly IntPtr NativeMethodInfoPtr_StyleEdgeSetPoint_Private_Void_byref_LayoutValue_Single_0;

	/// <summary>
	/// Handle for the static getter used by the Undefined property below, which is invoked with no
	/// instance.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Undefined_Public_Static_get_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_LayoutDataAccess_LayoutHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsUndefined_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Handle_Public_get_LayoutHandle_0;

	/// <summary>
	/// The Layout, Style and LineIndex getters return by reference natively. Their handles are
	/// resolved here like any other method.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_Layout_Public_get_byref_LayoutComputedData_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Style_Public_get_byref_LayoutStyleData_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsDirty_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_IsDirty_Public_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_HasNewLayout_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_HasNewLayout_Public_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsMeasureDefined_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Measure_Public_get_LayoutMeasureFunction_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Measure_Public_set_Void_LayoutMeasureFunction_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetOwner_Public_Void_VisualElement_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetOwner_Public_VisualElement_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsBaselineDefined_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Baseline_Public_get_LayoutBaselineFunction_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Baseline_Public_set_Void_LayoutBaselineFunction_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_LineIndex_Public_get_byref_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Config_Public_get_LayoutConfig_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Config_Public_set_Void_LayoutConfig_0;

	private static readonly IntPtr NativeMethodInfoPtr_MarkDirty_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_MarkLayoutSeen_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_CopyFromComputedStyle_Public_Void_ComputedStyle_0;

	private static readonly IntPtr NativeMethodInfoPtr_CopyStyle_Public_Void_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_SoftReset_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Void_0;

	/// <summary>
	/// The two Equals overloads share a name but have different tokens. Looking methods up by
	/// token, rather than by name, is what keeps the LayoutNode overload and the object overload
	/// apart.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

	/// <summary>
	/// The equality operators are static native methods. Like the Undefined getter, they are
	/// invoked with IntPtr.Zero as the instance.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_LayoutNode_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_LayoutNode_LayoutNode_0;

	private static readonly IntPtr NativeMethodInfoPtr_CalculateLayout_Public_Void_Single_Single_0;

	/// <summary>
	/// Returns a LayoutNode value produced by the native static Undefined getter. Each read makes a
	/// fresh native call and a fresh copy; nothing is cached on the managed side.
	/// </summary>
	public static unsafe LayoutNode Undefined
	{
		[CallerCount(0)]
		get
		{
			IntPtr intPtr = default(IntPtr);
			void* server_methodParameters = null;
			// IntPtr.Zero is passed as the instance because the native getter is static. The null
			// parameter array matches its zero arguments.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Undefined_Public_Static_get_LayoutNode_0, IntPtr.Zero, (void**)server_methodParameters, out intPtr);
			// Any native exception is rethrown before the result is read, so a failed call never
			// produces a half-built node.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Unboxes the returned boxed struct and copies its bytes into a managed LayoutNode,
			// relying on the 0 and 40 field offsets matching the native layout.
			return *(LayoutNode*)(void*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}
	}

	/// <summary>
	/// Reads the native static field on every access instead of holding a managed constant. The
	/// value seen is whatever the initialized native class stores.
	/// </summary>
	public static unsafe int k_DefaultChildCapacity
	{
		get
		{
			// Buffer for the native write. Its initial 0 is overwritten by the call below, and the
			// native field must be a 32-bit integer for this read into an int to be correct.
			int result = 0;
			// Copies the static field's value into result through its address. The
			// il2cpp_runtime_class_init call in the static constructor has already initialized the
			// native class before this read can happen.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_k_DefaultChildCapacity, &result);
			return result;
		}
	}

	/// <summary>
	/// Runs once, before first use of LayoutNode. It stores the native class pointer, initializes
	/// the native class, then resolves three field handles by name and the method handles by token.
	/// The Enumerator's static constructor reads the class pointer stored here to find its nested
	/// class.
	/// </summary>
	static LayoutNode()
	{
		// Finds the native class by assembly file, namespace and type name, which must match the
		// native metadata exactly. The pointer is stored where every later lookup in this
		// constructor, and the Enumerator's nested-type lookup, reads it.
		Il2CppClassPointerStore<LayoutNode>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements.Layout", "LayoutNode");
		// Initializes the native class before any field or method handle is used.
		// k_DefaultChildCapacity depends on this, since it reads native static storage directly.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr);
		// Field handles are found by their native names; these strings have to track the native
		// field names, not the managed member names.
		NativeFieldInfoPtr_k_DefaultChildCapacity = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, "k_DefaultChildCapacity");
		NativeFieldInfoPtr_m_Access = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, "m_Access");
		NativeFieldInfoPtr_m_Handle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, "m_Handle");
		// Method tokens increase by one from line to line in the order of these assignments, as in
		// the Enumerator's constructor. Inserting or moving a handle means checking every pairing
		// after it, since a mismatched token binds a wrapper to a different native method.
		NativeMethodInfoPtr_get_LayoutDirection_Public_get_LayoutDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675786);
		NativeMethodInfoPtr_get_LayoutX_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675787);
		NativeMethodInfoPtr_get_LayoutY_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675788);
		NativeMethodInfoPtr_get_LayoutRight_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675789);
		NativeMethodInfoPtr_get_LayoutBottom_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675790);
		NativeMethodInfoPtr_get_LayoutWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675791);
		NativeMethodInfoPtr_get_LayoutHeight_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675792);
		NativeMethodInfoPtr_get_LayoutMarginLeft_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675793);
		NativeMethodInfoPtr_get_LayoutMarginTop_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675794);
		NativeMethodInfoPtr_get_LayoutMarginRight_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675795);
		NativeMethodInfoPtr_get_LayoutMarginBottom_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675796);
		NativeMethodInfoPtr_get_LayoutMarginStart_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675797);
		NativeMethodInfoPtr_get_LayoutMarginEnd_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675798);
		NativeMethodInfoPtr_get_LayoutPaddingLeft_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675799);
		NativeMethodInfoPtr_get_LayoutPaddingTop_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675800);
		NativeMethodInfoPtr_get_LayoutPaddingRight_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675801);
		NativeMethodInfoPtr_get_LayoutPaddingBottom_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675802);
		NativeMethodInfoPtr_get_LayoutPaddingStart_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675803);
		NativeMethodInfoPtr_get_LayoutPaddingEnd_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675804);
		NativeMethodInfoPtr_get_LayoutBorderLeft_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675805);
		NativeMethodInfoPtr_get_LayoutBorderTop_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675806);
		NativeMethodInfoPtr_get_LayoutBorderRight_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675807);
		NativeMethodInfoPtr_get_LayoutBorderBottom_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675808);
		NativeMethodInfoPtr_get_LayoutBorderStart_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675809);
		NativeMethodInfoPtr_get_LayoutBorderEnd_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675810);
		NativeMethodInfoPtr_get_ComputedFlexBasis_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675811);
		NativeMethodInfoPtr_GetLayoutValue_Private_Single_ptr_Single_LayoutEdge_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675812);
		// Parent and NextChild each take two lines, one for the getter and one for the setter. A
		// property that gains a setter needs a new handle and a new token line of its own.
		NativeMethodInfoPtr_get_Parent_Public_get_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675813);
		NativeMethodInfoPtr_set_Parent_Public_set_Void_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675814);
		NativeMethodInfoPtr_get_NextChild_Public_get_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675815);
		NativeMethodInfoPtr_set_NextChild_Public_set_Void_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675816);
		NativeMethodInfoPtr_get_Children_Private_get_LayoutList_1_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675817);
		NativeMethodInfoPtr_get_Count_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675818);
		NativeMethodInfoPtr_get_Item_Public_get_LayoutNode_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675819);
		NativeMethodInfoPtr_set_Item_Public_set_Void_Int32_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675820);
		NativeMethodInfoPtr_AddChild_Public_Void_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675821);
		NativeMethodInfoPtr_RemoveChild_Public_Void_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675822);
		NativeMethodInfoPtr_IndexOf_Public_Int32_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675823);
		NativeMethodInfoPtr_Insert_Public_Void_Int32_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675824);
		NativeMethodInfoPtr_RemoveAt_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675825);
		NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675826);
		NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675827);
		NativeMethodInfoPtr_get_StyleDirection_Public_get_LayoutDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675828);
		NativeMethodInfoPtr_set_StyleDirection_Public_set_Void_LayoutDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675829);
		NativeMethodInfoPtr_get_FlexDirection_Public_get_LayoutFlexDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675830);
		NativeMethodInfoPtr_set_FlexDirection_Public_set_Void_LayoutFlexDirection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675831);
		NativeMethodInfoPtr_get_JustifyContent_Public_get_LayoutJustify_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675832);
		NativeMethodInfoPtr_set_JustifyContent_Public_set_Void_LayoutJustify_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675833);
		NativeMethodInfoPtr_get_Display_Public_get_LayoutDisplay_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675834);
		NativeMethodInfoPtr_set_Display_Public_set_Void_LayoutDisplay_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675835);
		NativeMethodInfoPtr_get_AlignItems_Public_get_LayoutAlign_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675836);
		NativeMethodInfoPtr_set_AlignItems_Public_set_Void_LayoutAlign_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675837);
		NativeMethodInfoPtr_get_AlignSelf_Public_get_LayoutAlign_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675838);
		NativeMethodInfoPtr_set_AlignSelf_Public_set_Void_LayoutAlign_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675839);
		NativeMethodInfoPtr_get_AlignContent_Public_get_LayoutAlign_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675840);
		NativeMethodInfoPtr_set_AlignContent_Public_set_Void_LayoutAlign_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675841);
		NativeMethodInfoPtr_get_PositionType_Public_get_LayoutPositionType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675842);
		NativeMethodInfoPtr_set_PositionType_Public_set_Void_LayoutPositionType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675843);
		NativeMethodInfoPtr_get_Wrap_Public_get_LayoutWrap_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675844);
		NativeMethodInfoPtr_set_Wrap_Public_set_Void_LayoutWrap_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675845);
		NativeMethodInfoPtr_get_FlexGrow_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675846);
		NativeMethodInfoPtr_set_FlexGrow_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675847);
		NativeMethodInfoPtr_get_FlexShrink_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675848);
		NativeMethodInfoPtr_set_FlexShrink_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675849);
		NativeMethodInfoPtr_get_FlexBasis_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675850);
		NativeMethodInfoPtr_set_FlexBasis_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675851);
		NativeMethodInfoPtr_get_Width_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675852);
		NativeMethodInfoPtr_set_Width_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675853);
		NativeMethodInfoPtr_get_Height_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675854);
		NativeMethodInfoPtr_set_Height_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675855);
		NativeMethodInfoPtr_get_MaxWidth_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675856);
		NativeMethodInfoPtr_set_MaxWidth_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675857);
		NativeMethodInfoPtr_get_MaxHeight_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675858);
		NativeMethodInfoPtr_set_MaxHeight_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675859);
		NativeMethodInfoPtr_get_MinWidth_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675860);
		NativeMethodInfoPtr_set_MinWidth_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675861);
		NativeMethodInfoPtr_get_MinHeight_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675862);
		NativeMethodInfoPtr_set_MinHeight_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675863);
		NativeMethodInfoPtr_get_AspectRatio_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675864);
		NativeMethodInfoPtr_set_AspectRatio_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675865);
		NativeMethodInfoPtr_get_Overflow_Public_get_LayoutOverflow_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675866);
		NativeMethodInfoPtr_set_Overflow_Public_set_Void_LayoutOverflow_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675867);
		NativeMethodInfoPtr_get_Left_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675868);
		NativeMethodInfoPtr_set_Left_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675869);
		NativeMethodInfoPtr_get_Top_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675870);
		NativeMethodInfoPtr_set_Top_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675871);
		NativeMethodInfoPtr_get_Right_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675872);
		NativeMethodInfoPtr_set_Right_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675873);
		NativeMethodInfoPtr_get_Bottom_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675874);
		NativeMethodInfoPtr_set_Bottom_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675875);
		NativeMethodInfoPtr_get_Start_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675876);
		NativeMethodInfoPtr_set_Start_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675877);
		NativeMethodInfoPtr_get_End_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675878);
		NativeMethodInfoPtr_set_End_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675879);
		NativeMethodInfoPtr_get_MarginLeft_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675880);
		NativeMethodInfoPtr_set_MarginLeft_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675881);
		NativeMethodInfoPtr_get_MarginTop_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675882);
		NativeMethodInfoPtr_set_MarginTop_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675883);
		NativeMethodInfoPtr_get_MarginRight_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675884);
		NativeMethodInfoPtr_set_MarginRight_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675885);
		NativeMethodInfoPtr_get_MarginBottom_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675886);
		NativeMethodInfoPtr_set_MarginBottom_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675887);
		NativeMethodInfoPtr_get_MarginStart_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675888);
		NativeMethodInfoPtr_set_MarginStart_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675889);
		NativeMethodInfoPtr_get_MarginEnd_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675890);
		NativeMethodInfoPtr_set_MarginEnd_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675891);
		NativeMethodInfoPtr_get_MarginHorizontal_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675892);
		NativeMethodInfoPtr_set_MarginHorizontal_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675893);
		NativeMethodInfoPtr_get_MarginVertical_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675894);
		NativeMethodInfoPtr_set_MarginVertical_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675895);
		NativeMethodInfoPtr_get_Margin_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675896);
		NativeMethodInfoPtr_set_Margin_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675897);
		NativeMethodInfoPtr_get_PaddingLeft_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675898);
		NativeMethodInfoPtr_set_PaddingLeft_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675899);
		NativeMethodInfoPtr_get_PaddingTop_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675900);
		NativeMethodInfoPtr_set_PaddingTop_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675901);
		NativeMethodInfoPtr_get_PaddingRight_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675902);
		NativeMethodInfoPtr_set_PaddingRight_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675903);
		NativeMethodInfoPtr_get_PaddingBottom_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675904);
		NativeMethodInfoPtr_set_PaddingBottom_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675905);
		NativeMethodInfoPtr_get_PaddingStart_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675906);
		NativeMethodInfoPtr_set_PaddingStart_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675907);
		NativeMethodInfoPtr_get_PaddingEnd_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675908);
		NativeMethodInfoPtr_set_PaddingEnd_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675909);
		NativeMethodInfoPtr_get_PaddingHorizontal_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675910);
		NativeMethodInfoPtr_set_PaddingHorizontal_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675911);
		NativeMethodInfoPtr_get_PaddingVertical_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675912);
		NativeMethodInfoPtr_set_PaddingVertical_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675913);
		NativeMethodInfoPtr_get_Padding_Public_get_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675914);
		NativeMethodInfoPtr_set_Padding_Public_set_Void_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675915);
		NativeMethodInfoPtr_get_BorderLeftWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675916);
		NativeMethodInfoPtr_set_BorderLeftWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675917);
		NativeMethodInfoPtr_get_BorderTopWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675918);
		NativeMethodInfoPtr_set_BorderTopWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675919);
		NativeMethodInfoPtr_get_BorderRightWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675920);
		NativeMethodInfoPtr_set_BorderRightWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675921);
		NativeMethodInfoPtr_get_BorderBottomWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675922);
		NativeMethodInfoPtr_set_BorderBottomWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675923);
		NativeMethodInfoPtr_get_BorderStartWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675924);
		NativeMethodInfoPtr_set_BorderStartWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675925);
		NativeMethodInfoPtr_get_BorderEndWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675926);
		NativeMethodInfoPtr_set_BorderEndWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675927);
		NativeMethodInfoPtr_get_BorderWidth_Public_get_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675928);
		NativeMethodInfoPtr_set_BorderWidth_Public_set_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675929);
		// The private helpers are looked up exactly like the public members around them. Their
		// handles stay valid as long as the token pairing holds.
		NativeMethodInfoPtr_SetValue_Private_Void_byref_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675930);
		NativeMethodInfoPtr_SetStyleValue_Private_Void_byref_LayoutValue_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675931);
		NativeMethodInfoPtr_SetStyleValueUnit_Private_Void_byref_LayoutValue_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675932);
		NativeMethodInfoPtr_SetStyleValuePoint_Private_Void_byref_LayoutValue_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675933);
		NativeMethodInfoPtr_SetStyleValuePercent_Private_Void_byref_LayoutValue_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675934);
		NativeMethodInfoPtr_SetStyleValueAuto_Private_Void_byref_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675935);
		NativeMethodInfoPtr_SetStyleEdgePosition_Private_Void_LayoutEdge_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675936);
		NativeMethodInfoPtr_SetStyleEdgeMargin_Private_Void_LayoutEdge_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675937);
		NativeMethodInfoPtr_SetStyleEdgePadding_Private_Void_LayoutEdge_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675938);
		NativeMethodInfoPtr_StyleEdgeSetPercent_Private_Void_byref_LayoutValue_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675939);
		NativeMethodInfoPtr_StyleEdgeSetAuto_Private_Void_byref_LayoutValue_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675940);
		NativeMethodInfoPtr_StyleEdgeSetPoint_Private_Void_byref_LayoutValue_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675941);
		// The static Undefined getter and the internal constructor are resolved like instance
		// methods. The difference shows only at call time, where static methods are invoked with
		// IntPtr.Zero as the instance.
		NativeMethodInfoPtr_get_Undefined_Public_Static_get_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675942);
		NativeMethodInfoPtr__ctor_Internal_Void_LayoutDataAccess_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675943);
		NativeMethodInfoPtr_get_IsUndefined_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675944);
		NativeMethodInfoPtr_get_Handle_Public_get_LayoutHandle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675945);
		NativeMethodInfoPtr_get_Layout_Public_get_byref_LayoutComputedData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675946);
		NativeMethodInfoPtr_get_Style_Public_get_byref_LayoutStyleData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675947);
		NativeMethodInfoPtr_get_IsDirty_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675948);
		NativeMethodInfoPtr_set_IsDirty_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675949);
		NativeMethodInfoPtr_get_HasNewLayout_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675950);
		NativeMethodInfoPtr_set_HasNewLayout_Public_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675951);
		NativeMethodInfoPtr_get_IsMeasureDefined_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675952);
		NativeMethodInfoPtr_get_Measure_Public_get_LayoutMeasureFunction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675953);
		NativeMethodInfoPtr_set_Measure_Public_set_Void_LayoutMeasureFunction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675954);
		NativeMethodInfoPtr_SetOwner_Public_Void_VisualElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675955);
		NativeMethodInfoPtr_GetOwner_Public_VisualElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675956);
		NativeMethodInfoPtr_get_IsBaselineDefined_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675957);
		NativeMethodInfoPtr_get_Baseline_Public_get_LayoutBaselineFunction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675958);
		NativeMethodInfoPtr_set_Baseline_Public_set_Void_LayoutBaselineFunction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675959);
		NativeMethodInfoPtr_get_LineIndex_Public_get_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675960);
		NativeMethodInfoPtr_get_Config_Public_get_LayoutConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675961);
		NativeMethodInfoPtr_set_Config_Public_set_Void_LayoutConfig_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675962);
		NativeMethodInfoPtr_MarkDirty_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675963);
		NativeMethodInfoPtr_MarkLayoutSeen_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675964);
		NativeMethodInfoPtr_CopyFromComputedStyle_Public_Void_ComputedStyle_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675965);
		NativeMethodInfoPtr_CopyStyle_Public_Void_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675966);
		NativeMethodInfoPtr_SoftReset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675967);
		NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675968);
		// Equals, GetHashCode and the two operators follow directly. The two Equals overloads are
		// told apart only by their tokens here.
		NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675969);
		NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675970);
		NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675971);
		NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_LayoutNode_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675972);
		NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_LayoutNode_LayoutNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675973);
		// Last handle in the token sequence. A new method handle added after it takes the next
		// token and keeps the one-per-line ordering intact.
		NativeMethodInfoPtr_CalculateLayout_Public_Void_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LayoutNode>.NativeClassPtr, 100675974);
	}
}
