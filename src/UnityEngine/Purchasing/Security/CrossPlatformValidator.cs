/*
 * Wraps a native IL2CPP class that checks store purchase receipts. The static constructor resolves
 * the native class and looks up its constructor and Validate method by metadata token. The
 * instance members pack their arguments into a stack array of pointers and invoke those methods
 * through the runtime. Any native exception is rethrown as a managed one after each call. The
 * public constructor allocates a fresh native object and runs the native constructor on it, while
 * the pointer constructor only wraps an existing object.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Purchasing.Security;

public class CrossPlatformValidator : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_Validate_Public_Il2CppReferenceArray_1_IPurchaseReceipt_String_0;

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1648092u, RefRangeEnd = 1648093u, XrefRangeStart = 1648086u, XrefRangeEnd = 1648092u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CrossPlatformValidator(Il2CppStructArray<byte> googlePublicKey, Il2CppStructArray<byte> appleRootCert, string appBundleId) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CrossPlatformValidator>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// Arguments are passed in declaration order: the public key bytes, then the root
		// certificate bytes, then the bundle id converted to a native string.
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(googlePublicKey);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(appleRootCert);
		ptr[2] = IL2CPP.ManagedStringToIl2Cpp(appBundleId);
		// The returned pointer is ignored because the native constructor returns void, so only exc
		// is checked.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1648098u, RefRangeEnd = 1648099u, XrefRangeStart = 1648093u, XrefRangeEnd = 1648098u, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppReferenceArray<IPurchaseReceipt> Validate(string unityIAPReceipt)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(unityIAPReceipt);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Validate_Public_Il2CppReferenceArray_1_IPurchaseReceipt_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		IntPtr intPtr2 = intPtr;
		// A null native result maps to null, and any other result is handed to the object pool to
		// get a managed receipt array wrapper.
		return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<IPurchaseReceipt>>(intPtr2);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor. The public
	/// constructor chains here with a newly allocated object.
	/// </summary>
	public CrossPlatformValidator(IntPtr pointer)
		: base(pointer)
	{
	}

	static CrossPlatformValidator()
	{
		Il2CppClassPointerStore<CrossPlatformValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.SecurityStub.dll", "UnityEngine.Purchasing.Security", "CrossPlatformValidator");
		// The class pointer must be stored and the class initialized before the method lookups
		// below read it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CrossPlatformValidator>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossPlatformValidator>.NativeClassPtr, 100663299u);
		NativeMethodInfoPtr_Validate_Public_Il2CppReferenceArray_1_IPurchaseReceipt_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CrossPlatformValidator>.NativeClassPtr, 100663300u);
	}
}
