/*
 * Declares the extern entry points of NonBlittableListOfTTests, each implemented in the runtime
 * because of MethodImplOptions.InternalCall. Most take one MarshalledArray by ref. That struct
 * carries a data pointer and an element count, so by ref lets native code read the caller's block
 * and also write back a different pointer or count. The struct variants pass the generated
 * blittable form of StructWithNonBlittableListField instead. Each call also takes a byte pointer
 * named __unmarshalled_exception. The signatures must match the native side exactly, since nothing
 * checks them at compile time.
 */
using System.Runtime.CompilerServices;
using Unity.Bindings.Generated;
using UnityEngine.Bindings;

namespace UnityEngine;

// The native half of NonBlittableListOfTTests: the engine's marshalling tests implement these.
internal partial class NonBlittableListOfTTests
{
    /// <summary>
    /// No managed body exists; the runtime binds the call by name and signature, so renaming or
    /// reordering parameters breaks the binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterRead_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterReadChangeValues_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterAdd_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterPassNullThrow_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterPassNullNoThrow_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    /// <summary>
    /// Same shape as the other single-list calls; only the native behaviour differs, shown by the
    /// name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterNativeAllocateSmaller_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterNativeAttachOtherMemoryBlock_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterNativeCallsClear_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterNativeRemovesItem_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    /// <summary>
    /// Takes the blittable struct generated for StructWithNonBlittableListField rather than the
    /// managed struct, whose List field could not cross directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterStructWithNonBlittableList_Injected(ref UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterStructWithNonBlittableListByRef_Injected(ref UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct, byte* __unmarshalled_exception);
    /// <summary>
    /// in passes the struct by reference while the managed signature forbids writing to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterStructWithNonBlittableListIn_Injected(in UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct, byte* __unmarshalled_exception);
    /// <summary>
    /// Native code must assign the out struct. The extra int goes in before the exception pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterStructWithNonBlittableListOut_Injected(out UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct, int expectedSizeOrCapacity, byte* __unmarshalled_exception);
    /// <summary>
    /// The only declaration with the exception pointer first and the struct last, so the argument
    /// order differs from its siblings.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ReturnStructWithNonBlittableList_Injected(byte* __unmarshalled_exception, out UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct);
    /// <summary>
    /// Two independent blocks, one per list, each updated in place through its own ref.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterTwoListOfStringAddWithCapacity_Injected(ref MarshalledArray nativeParam1, ref MarshalledArray nativeParam2, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterListOfStringRefAddWithCapacity_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterListOfConstCharPtrAddWithCapacity_Injected(ref MarshalledArray nativeParam, byte* __unmarshalled_exception);
    /// <summary>
    /// Three lists in one call: the first and third by ref, the middle one out, so native code must
    /// fill the middle block while it reads the other two.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterCheckNullableWithNull_Injected(ref MarshalledArray nativeParam1, out MarshalledArray nativeParam2, ref MarshalledArray nativeParam3, byte* __unmarshalled_exception);
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterCheckNullableWithNotNullEmpty_Injected(ref MarshalledArray nativeParam1, out MarshalledArray nativeParam2, ref MarshalledArray nativeParam3, byte* __unmarshalled_exception);
    /// <summary>
    /// Same three-block shape as the two calls above; the name gives the case being checked.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    static unsafe extern void ParameterCheckNullableWithNotNullNotEmpty_Injected(ref MarshalledArray nativeParam1, out MarshalledArray nativeParam2, ref MarshalledArray nativeParam3, byte* __unmarshalled_exception);
}
