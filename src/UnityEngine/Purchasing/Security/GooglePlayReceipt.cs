/*
 * Gives managed code access to a native receipt object in two ways: the plain-named properties
 * call native getters through il2cpp_runtime_invoke, and the backing-field properties reach the
 * object's memory directly at the byte offset the runtime reports for each field. Both routes
 * depend on handles that the static constructor stores in the static readonly fields. Those
 * handles must be set in order: first the class pointer, then class initialization, then the six
 * field lookups by name and the six getter lookups by token. Strings are converted in both
 * directions at each access, while the DateTime and enum values are copied as raw bytes.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;

namespace UnityEngine.Purchasing.Security;

/// <summary>
/// Managed proxy for a native receipt; the public getters call native methods, while the backing
/// field properties read and write native memory directly at field offsets.
/// </summary>
public class GooglePlayReceipt : Il2CppSystem.Object
{
	/// <summary>
	/// Field handle resolved once in the static constructor; the matching backing-field property
	/// asks the runtime for this field's offset on every read and write rather than caching it.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__productID_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__orderID_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__packageName_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__purchaseToken_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__purchaseDate_k__BackingField;

	private static readonly IntPtr NativeFieldInfoPtr__purchaseState_k__BackingField;

	/// <summary>
	/// Method handle resolved by metadata token and passed as the method argument to
	/// il2cpp_runtime_invoke; each getter handle must belong to the getter whose return type its
	/// property expects.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_productID_Public_Virtual_Final_New_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_orderID_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_packageName_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_purchaseToken_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_purchaseDate_Public_Virtual_Final_New_get_DateTime_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_purchaseState_Public_get_GooglePurchaseState_0;

	/// <summary>
	/// Virtual in the managed proxy, but it still calls the native getter resolved by token, not
	/// any managed override.
	/// </summary>
	public virtual unsafe string productID
	{
		[CallerCount(17)]
		[CachedScanResults(RefRangeStart = 53435u, RefRangeEnd = 53452u, XrefRangeStart = 53435u, XrefRangeEnd = 53452u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Fails fast on a wrapper whose native object is missing.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Starts at zero; il2cpp_runtime_invoke fills it with a native exception object only
			// when the native getter throws.
			IntPtr exc = default(IntPtr);
			// Getters take no arguments, so a null argument array is passed.
			IntPtr* argsPtr = null;
			// The result is a pointer to a native string, or zero when the native property holds
			// null.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_productID_Public_Virtual_Final_New_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A null native string converts to a null managed string.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// Not virtual, unlike productID, but it follows the same steps: check the wrapper, invoke with
	/// no arguments, rethrow any native exception, and convert the string.
	/// </summary>
	public unsafe string orderID
	{
		[CallerCount(17)]
		[CachedScanResults(RefRangeStart = 23224u, RefRangeEnd = 23241u, XrefRangeStart = 23224u, XrefRangeEnd = 23241u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The return value is discarded here; the pointer is fetched again for the invoke, so
			// this call serves only as the early check.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* argsPtr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_orderID_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// Same invoke-and-convert pattern as orderID, using the packageName getter handle.
	/// </summary>
	public unsafe string packageName
	{
		[CallerCount(13)]
		[CachedScanResults(RefRangeStart = 62832u, RefRangeEnd = 62845u, XrefRangeStart = 62832u, XrefRangeEnd = 62845u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* argsPtr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_packageName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// Same invoke-and-convert pattern as orderID, using the purchaseToken getter handle.
	/// </summary>
	public unsafe string purchaseToken
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 62849u, RefRangeEnd = 62852u, XrefRangeStart = 62849u, XrefRangeEnd = 62852u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* argsPtr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_purchaseToken_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// The native call returns a boxed DateTime, which is unboxed and copied out.
	/// </summary>
	public virtual unsafe Il2CppSystem.DateTime purchaseDate
	{
		[CallerCount(14)]
		[CachedScanResults(RefRangeStart = 64238u, RefRangeEnd = 64252u, XrefRangeStart = 64238u, XrefRangeEnd = 64252u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* argsPtr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_purchaseDate_Public_Virtual_Final_New_get_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Assumes a non-null box; a null result here would be dereferenced.
			return *(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Goes through the native getter rather than the stored field, so any logic in that getter
	/// applies, unlike _purchaseState_k__BackingField.
	/// </summary>
	public unsafe GooglePurchaseState purchaseState
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr* argsPtr = null;
			// As with purchaseDate, the boxed result is unboxed with no null check.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_purchaseState_Public_get_GooglePurchaseState_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argsPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The enum comes back boxed and is read as GooglePurchaseState, so the managed enum
			// must keep the native underlying size and values.
			return *(GooglePurchaseState*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// No constructor in this class allocates a native receipt, so every instance wraps a pointer
	/// that already exists.
	/// </summary>
	public GooglePlayReceipt(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Bypasses the native getter and reads the field directly at its runtime offset.
	/// </summary>
	public unsafe string _productID_k__BackingField
	{
		get
		{
			// The field address is the object address plus the field's byte offset; an object at
			// 0x1000 with the field at offset 0x10 gives 0x1010. That slot holds a pointer to a
			// native string.
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__productID_k__BackingField);
			// Dereferencing the slot yields the native string pointer, and a zero slot converts to
			// a null managed string.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
		}
		set
		{
			// The object pointer is needed twice: once as the owner passed to the barrier and once
			// as the base of the field address.
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference fields must be written through the GC write barrier so the native
			// collector tracks the new string.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__productID_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Same direct field access as _productID_k__BackingField, using the orderID field handle.
	/// </summary>
	public unsafe string _orderID_k__BackingField
	{
		get
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__orderID_k__BackingField);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__orderID_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Same direct field access as _productID_k__BackingField, using the packageName field handle.
	/// </summary>
	public unsafe string _packageName_k__BackingField
	{
		get
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__packageName_k__BackingField);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__packageName_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Same direct field access as _productID_k__BackingField, using the purchaseToken field
	/// handle.
	/// </summary>
	public unsafe string _purchaseToken_k__BackingField
	{
		get
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__purchaseToken_k__BackingField);
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)ptr);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__purchaseToken_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Reads and writes the stored DateTime without calling the native purchaseDate getter, so no
	/// boxing is involved.
	/// </summary>
	public unsafe Il2CppSystem.DateTime _purchaseDate_k__BackingField
	{
		get
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__purchaseDate_k__BackingField);
			// Value-type fields are copied directly with no write barrier, since they hold no
			// references.
			return *(Il2CppSystem.DateTime*)(nint)ptr;
		}
		// Overwrites the whole struct in place at the field offset. No native code runs, so the
		// value is stored exactly as given.
		set
		{
			*(Il2CppSystem.DateTime*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__purchaseDate_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// The stored enum is accessed at the width of GooglePurchaseState, so a size mismatch with the
	/// native field would read or overwrite neighbouring bytes.
	/// </summary>
	public unsafe GooglePurchaseState _purchaseState_k__BackingField
	{
		get
		{
			IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__purchaseState_k__BackingField);
			return *(GooglePurchaseState*)ptr;
		}
		// Writes the enum in place without a barrier, because it holds no reference.
		set
		{
			*(GooglePurchaseState*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__purchaseState_k__BackingField)) = value;
		}
	}

	/// <summary>
	/// Field handles are looked up by their compiler-generated backing names, so renaming those in
	/// the native build breaks these lookups.
	/// </summary>
	static GooglePlayReceipt()
	{
		// The class is found by assembly, namespace and type name. This must come first, because
		// every field and method lookup below takes this class pointer.
		Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.SecurityStub.dll", "UnityEngine.Purchasing.Security", "GooglePlayReceipt");
		// Runs the native class's static initialization before any handle from it is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr);
		// Each field lookup must match the native field name exactly, including the angle
		// brackets; a failed lookup leaves a handle that the properties would later pass to
		// il2cpp_field_get_offset.
		NativeFieldInfoPtr__productID_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, "<productID>k__BackingField");
		NativeFieldInfoPtr__orderID_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, "<orderID>k__BackingField");
		NativeFieldInfoPtr__packageName_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, "<packageName>k__BackingField");
		NativeFieldInfoPtr__purchaseToken_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, "<purchaseToken>k__BackingField");
		NativeFieldInfoPtr__purchaseDate_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, "<purchaseDate>k__BackingField");
		NativeFieldInfoPtr__purchaseState_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, "<purchaseState>k__BackingField");
		// The getter tokens run on from the validator's tokens and must match the game's metadata
		// exactly.
		NativeMethodInfoPtr_get_productID_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, 100663301u);
		NativeMethodInfoPtr_get_orderID_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, 100663302u);
		NativeMethodInfoPtr_get_packageName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, 100663303u);
		NativeMethodInfoPtr_get_purchaseToken_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, 100663304u);
		NativeMethodInfoPtr_get_purchaseDate_Public_Virtual_Final_New_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, 100663305u);
		// The tokens map one to one onto getters. Swapping two of them would call the wrong getter
		// and reinterpret its result, for example unboxing a string pointer as a DateTime.
		NativeMethodInfoPtr_get_purchaseState_Public_get_GooglePurchaseState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<GooglePlayReceipt>.NativeClassPtr, 100663306u);
	}
}
