/*
 * Gives managed code access to a nested runtime class inside VisualTreeAssetUtilities. The class's
 * members have the shapes of IEnumerable<string> and IEnumerator<string>. The static constructor
 * resolves the class, its seven fields and its methods once, by name. After that, each property
 * reads or writes its field directly in native memory, at the object's address plus the field's
 * byte offset, with no runtime call. Each method forwards to the runtime through
 * il2cpp_runtime_invoke, and a native exception is rethrown as a managed one before any result is
 * read. Strings are converted in both directions, and object results are wrapped through
 * Il2CppObjectPool, with a zero pointer mapped to null.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;
#pragma warning disable CS0109

namespace UnityEngine.UIElements;

public static partial class VisualTreeAssetUtilities
{
	/// <summary>
	/// This wrapper creates no native object of its own: its only constructor binds it to an
	/// existing native pointer, so every instance stands for an object the runtime already made.
	/// </summary>
	[ObfuscatedName("UnityEngine.UIElements.VisualTreeAssetUtilities+<EnumerateEnclosingNamespaces>d__1")]
	public sealed class _EnumerateEnclosingNamespaces_d__1 : Il2CppSystem.Object
	{
		/// <summary>
		/// Field handles for the native fields, filled once by the static constructor. Each
		/// property access turns its handle into a byte offset with il2cpp_field_get_offset.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr___1__state;

		private static readonly IntPtr NativeFieldInfoPtr___2__current;

		private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;

		private static readonly IntPtr NativeFieldInfoPtr_fullTypeName;

		private static readonly IntPtr NativeFieldInfoPtr___3__fullTypeName;

		private static readonly IntPtr NativeFieldInfoPtr__startIndex_5__1;

		private static readonly IntPtr NativeFieldInfoPtr__lastDot_5__2;

		/// <summary>
		/// Method handles, one per native method, passed to il2cpp_runtime_invoke by the wrappers
		/// below.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_String__get_Current_Private_Virtual_Final_New_get_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_System_String__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;

		/// <summary>
		/// Runs once before the type is first used, so every handle is set before any property or
		/// method reads it.
		/// </summary>
		static _EnumerateEnclosingNamespaces_d__1()
		{
			// The outer class is static and has no class pointer store, so it is looked up by name again.
			Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "VisualTreeAssetUtilities"), "<EnumerateEnclosingNamespaces>d__1");
			// Initialising the native class first means its own static state exists before its
			// fields and methods are looked up or invoked.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr);
			// Fields are found by their exact runtime names, angle brackets included, so each
			// string must match the native class character for character.
			NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "<>1__state");
			NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "<>2__current");
			NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "<>l__initialThreadId");
			NativeFieldInfoPtr_fullTypeName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "fullTypeName");
			NativeFieldInfoPtr___3__fullTypeName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "<>3__fullTypeName");
			NativeFieldInfoPtr__startIndex_5__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "<startIndex>5__1");
			NativeFieldInfoPtr__lastDot_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, "<lastDot>5__2");
			// Methods are matched by name and by the names of their return and parameter types,
			// which picks out the one member with that exact signature.
			NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, ".ctor", "System.Void", "System.Int32");
			NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "System.IDisposable.Dispose", "System.Void");
			NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "MoveNext", "System.Boolean");
			NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_String__get_Current_Private_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "System.Collections.Generic.IEnumerator<System.String>.get_Current", "System.String");
			NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "System.Collections.IEnumerator.Reset", "System.Void");
			NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "System.Collections.IEnumerator.get_Current", "System.Object");
			NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_System_String__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "System.Collections.Generic.IEnumerable<System.String>.GetEnumerator", "System.Collections.Generic.IEnumerator<System.String>");
			NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<VisualTreeAssetUtilities._EnumerateEnclosingNamespaces_d__1>.NativeClassPtr, false, "System.Collections.IEnumerable.GetEnumerator", "System.Collections.IEnumerator");
		}

		/// <summary>
		/// Int field stored inline in the native object. Reads and writes go straight to memory
		/// without running any native code.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				// The field address is the native object's base address plus the field offset. For
				// example, a base of 4096 with an offset of 16 reads the int at address 4112.
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
				// The four bytes at that address are read as an int.
				return *(int*)(void*)ptr;
			}
			set
			{
				// A plain int store; no write barrier is needed because no object reference is
				// written.
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
				*(int*)(void*)ptr = value;
			}
		}

		/// <summary>
		/// String field, held in the native object as a pointer to a native string.
		/// </summary>
		public unsafe string __2__current
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
				// The stored pointer is dereferenced and turned into a managed string on every
				// read.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				// The value is converted to a native string and stored through
				// il2cpp_gc_wbarrier_set_field rather than a raw write, so the runtime's garbage
				// collector is told about the new reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Int field, read and written inline exactly like __1__state.
		/// </summary>
		public unsafe int __l__initialThreadId
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
				return *(int*)(void*)ptr;
			}
			set
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
				*(int*)(void*)ptr = value;
			}
		}

		/// <summary>
		/// String field with the same read path and barrier-protected write path as __2__current.
		/// </summary>
		public unsafe string fullTypeName
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fullTypeName));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fullTypeName)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// A separate string field from fullTypeName, with its own handle and offset, so writing
		/// one leaves the other unchanged.
		/// </summary>
		public unsafe string __3__fullTypeName
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__fullTypeName));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__fullTypeName)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Int field read and written inline at its own offset.
		/// </summary>
		public unsafe int _startIndex_5__1
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__startIndex_5__1));
				return *(int*)(void*)ptr;
			}
			set
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__startIndex_5__1));
				*(int*)(void*)ptr = value;
			}
		}

		/// <summary>
		/// Int field read and written inline at its own offset, like _startIndex_5__1.
		/// </summary>
		public unsafe int _lastDot_5__2
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastDot_5__2));
				return *(int*)(void*)ptr;
			}
			set
			{
				IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__lastDot_5__2));
				*(int*)(void*)ptr = value;
			}
		}

		/// <summary>
		/// Forwards to the native Dispose, which takes no arguments, so a null argument array is
		/// passed.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(17871)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 4010, RefRangeEnd = 21881, XrefRangeStart = 4010, XrefRangeEnd = 21881, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void System_IDisposable_Dispose()
		{
			// The result is discarded; the call is there for its check, which throws before the
			// invoke if no native object is behind this wrapper.
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* param = null;
			// The native pointer of this object is passed as the instance, so the call runs on
			// this very object.
			_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
			// Rethrows a native exception as a managed one. Without this line, an exception inside
			// the native Dispose would go unnoticed.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Forwards to the native MoveNext, whose bool result comes back boxed.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803466, XrefRangeEnd = 1803472, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* param = null;
			// No arguments are passed; the native method works only on the object given as the
			// instance.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// il2cpp_runtime_invoke returns value types boxed, so the bool is read through
			// il2cpp_object_unbox. This happens only after the exception check, because a failed
			// call has no valid result to unbox.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Generic Current forwards to the native getter on every read, so no value is cached on
		/// the managed side.
		/// </summary>
		public unsafe string System_Collections_Generic_IEnumerator_System_String__Current
		{
			[Il2CppInterop.Common.Attributes.CallerCount(17)]
			[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 23224, RefRangeEnd = 23241, XrefRangeStart = 23224, XrefRangeEnd = 23241, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				IntPtr exc;
				IntPtr* param = null;
				IntPtr source = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_System_String__get_Current_Private_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// The returned native string pointer is converted to a managed string before it is
				// handed back.
				return IL2CPP.Il2CppStringToManaged(source);
			}
		}

		/// <summary>
		/// Forwards to the native Reset; any native exception it raises is rethrown by the check
		/// after the call.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803472, XrefRangeEnd = 1803477, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void System_Collections_IEnumerator_Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* param = null;
			_ = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Non-generic Current wraps the returned object pointer as an Il2CppSystem.Object instead
		/// of converting it to a string.
		/// </summary>
		public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
		{
			[Il2CppInterop.Common.Attributes.CallerCount(17)]
			[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 23224, RefRangeEnd = 23241, XrefRangeStart = 23224, XrefRangeEnd = 23241, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				IntPtr exc;
				IntPtr* param = null;
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				IntPtr intPtr2 = intPtr;
				// Il2CppObjectPool.Get returns a managed wrapper for the pointer; a zero pointer
				// becomes null rather than a wrapper around nothing.
				return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
			}
		}

		/// <summary>
		/// Returns whatever enumerator the native method hands back, wrapped as an Il2CppSystem
		/// IEnumerator&lt;string&gt;. Whether that is this same object or a new one is decided
		/// natively.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1803477, XrefRangeEnd = 1803485, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Il2CppSystem.Collections.Generic.IEnumerator<string> System_Collections_Generic_IEnumerable_System_String__GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_System_String__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr2 = intPtr;
			// A zero result maps to null; any other pointer is wrapped through the pool.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<string>>(intPtr2);
		}

		/// <summary>
		/// Non-generic GetEnumerator follows the same path but wraps the result as a non-generic
		/// IEnumerator.
		/// </summary>
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			IntPtr exc;
			IntPtr* param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr intPtr2 = intPtr;
			// Same null-or-wrap rule as the generic GetEnumerator above.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr2);
		}

		/// <summary>
		/// Binds the wrapper to an existing native object. Il2CppObjectPool.Get builds wrappers
		/// through a constructor of this shape when it meets a new pointer.
		/// </summary>
		public _EnumerateEnclosingNamespaces_d__1(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
