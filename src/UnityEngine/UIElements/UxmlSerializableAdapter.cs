/*
 * Exposes a closed UxmlSerializableAdapter type from the IL2CPP runtime to managed code. The
 * static constructor runs once for each T. It resolves the native class for that T, initializes
 * it, and caches field and method handles in the static fields that every accessor reads. Instance
 * members call the native methods on the object this wrapper points to. They rethrow any native
 * exception as a managed one and turn a zero result pointer into null.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace UnityEngine.UIElements
{
	[Serializable]
	public sealed class UxmlSerializableAdapter<T> : UxmlSerializableAdapterBase
	{
		/// <summary>
		/// Closes the open generic class over T's native type, which needs T's class pointer to be
		/// in Il2CppClassPointerStore already. The closed class pointer must be stored before the
		/// lookups below, because each of them reads it.
		/// </summary>
		static UxmlSerializableAdapter()
		{
			IntPtr genericClass = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlSerializableAdapter`1");
			Il2CppSystem.Type genericType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(genericClass));
			Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
			Il2CppSystem.Type closedType = genericType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
			Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);
			// Runs the native class initializer, so static fields such as SharedInstance hold
			// their runtime values before anything reads them.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr);
			NativeFieldInfoPtr_SharedInstance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, "SharedInstance");
			NativeFieldInfoPtr_data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, "data");
			NativeMethodInfoPtr_get_dataBoxed_Public_Virtual_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, 100674136);
			NativeMethodInfoPtr_set_dataBoxed_Public_Virtual_set_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, 100674137);
			NativeMethodInfoPtr_CloneInstance_Public_T_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, 100674138);
			NativeMethodInfoPtr_CloneInstanceBoxed_Public_Virtual_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, 100674139);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr, 100674140);
		}

		public override unsafe Il2CppSystem.Object dataBoxed
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			get
			{
				IntPtr exception;
				// The getter takes no arguments. A non-zero result is wrapped through
				// Il2CppObjectPool rather than by building a new wrapper directly.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_dataBoxed_Public_Virtual_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
			}
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800779, XrefRangeEnd = 1800783, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
			set
			{
				IntPtr exception;
				IntPtr* arguments = stackalloc IntPtr[1];
				arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
				// The native setter gets a one-slot argument array on the stack, holding the
				// converted value pointer.
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_dataBoxed_Public_Virtual_set_Void_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1800825, XrefRangeEnd = 1800834, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public override unsafe Il2CppSystem.Object CloneInstanceBoxed(Il2CppSystem.Object value)
		{
			IntPtr exception;
			IntPtr* arguments = stackalloc IntPtr[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
			// Forwards the boxed value to the native clone method and wraps the native result. A
			// zero result comes back as null.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CloneInstanceBoxed_Public_Virtual_Object_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
		}

		[CallerCount(183)]
		[CachedScanResults(RefRangeStart = 3827, RefRangeEnd = 4010, XrefRangeStart = 3827, XrefRangeEnd = 4010, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe UxmlSerializableAdapter() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UxmlSerializableAdapter<T>>.NativeClassPtr))
		{
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Wraps an existing native object pointer and runs no native constructor. The allocating
		/// constructor above chains to it.
		/// </summary>
		public UxmlSerializableAdapter(IntPtr pointer) : base(pointer) { }

		public static unsafe UxmlSerializableAdapter<T> SharedInstance
		{
			get
			{
				IntPtr value;
				// Copies the static field's object pointer into a local. Zero means no shared
				// instance, so the getter returns null.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_SharedInstance, &value);
				return value == IntPtr.Zero ? null : Il2CppObjectPool.Get<UxmlSerializableAdapter<T>>(value);
			}
			set
			{
				// Writes the object pointer of the given wrapper straight into the native static
				// field.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_SharedInstance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe T data
		{
			get
			{
				// Reads from native memory at the object's address plus the field offset. The
				// offset is looked up in the closed class, so it can differ for each T. The
				// property has no setter.
				IntPtr fieldPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_data);
				return IL2CPP.PointerToValueGeneric<T>(fieldPointer, true, false);
			}
		}

		/// <summary>
		/// Handle for the native static field that backs SharedInstance. It is set once in the
		/// static constructor.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_SharedInstance;

		private static readonly IntPtr NativeFieldInfoPtr_data;

		private static readonly IntPtr NativeMethodInfoPtr_get_dataBoxed_Public_Virtual_get_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_set_dataBoxed_Public_Virtual_set_Void_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_CloneInstance_Public_T_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_CloneInstanceBoxed_Public_Virtual_Object_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
