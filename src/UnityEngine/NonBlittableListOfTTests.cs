/*
 * Wraps native marshalling test entry points that take or return lists of a struct with string,
 * int and float members, and lists of strings, either directly or inside a struct field. Each
 * wrapper builds a ListMarshallingAccessor over the managed list and converts it into a
 * MarshalledArray. It then calls the matching _Injected method with a pointer to an exception flag
 * byte, and raises the pending exception if that byte is nonzero. In the finally block, parameters
 * that flow back out are converted back through a fresh accessor over the same list, and every
 * native array is freed. Because the copy back and the free sit in finally, they run even when the
 * native call reports an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Unity.Bindings.Generated;
using UnityEngine.Bindings;

namespace UnityEngine;

[NativeHeader("Modules/Marshalling/MarshallingTests.h")]
internal partial class NonBlittableListOfTTests
{
    /// <summary>
    /// Passes the list in one direction only: the native array is filled from param and later freed
    /// without being copied back, so native changes never reach the managed list.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterRead([In] List<StructWithStringIntAndFloat> param)
    {
        // Starts as default so that the finally block can free it even if the accessor or the
        // conversion throws before it is filled.
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeIn(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            // The flag byte lives on the stack, so taking its address needs no pinning.
            ParameterRead_Injected(ref nativeParam, &__unmarshalled_exception);
            // A nonzero byte means the native side recorded an exception; raising it here lets the
            // finally block run before it reaches the caller.
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            // Freeing happens before KeepAlive, so the managed list stays reachable for the whole
            // time the native copy exists.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeIn(ref nativeParam);
            GC.KeepAlive(param);
        }
    }

    /// <summary>
    /// In/out variant: the same list is marshalled in, and after the call the native contents are
    /// converted back into it.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterReadChangeValues([In, Out] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            // Uses the InOut conversion rather than the In conversion, matching the InOut
            // conversion and free in the finally block; all three must use the same direction.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterReadChangeValues_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            // A new accessor is built over the same param because the one from the try block is
            // scoped to that block.
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            // Runs even when the native call flagged an exception, so any edits the native side
            // made before failing are still copied into the list.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeParam, ref managedParamAccessor);
            // The returned list is discarded; param is not reassigned, so the caller keeps its own
            // list object, unlike the struct-field cases that store the result back.
            managedParamAccessor.GetList();
            // Free comes after the copy back; reversing these would read native memory that has
            // already been released.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeParam);
        }
    }

    /// <summary>
    /// Same managed-side in/out sequence as ParameterReadChangeValues; only the _Injected target
    /// differs.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterAdd([In, Out] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterAdd_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeParam);
        }
    }

    /// <summary>
    /// The only list wrapper here that rejects a null list on the managed side, before any native
    /// memory is touched.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterPassNullThrow([In, NotNull] List<StructWithStringIntAndFloat> param)
    {
        // Checked before nativeParam is declared, so on null nothing has been allocated and the
        // finally block is never entered.
        if (param == null) SimpleThrowHelper.ThrowArgumentNullException(param, nameof(param));
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeIn(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterPassNullThrow_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeIn(ref nativeParam);
            // Same order as ParameterRead: free the native array, then end the list's guaranteed
            // lifetime.
            GC.KeepAlive(param);
        }
    }

    /// <summary>
    /// Same as ParameterRead with no managed null check, so a null param goes into the accessor and
    /// conversion as is, and its native form is left to the marshaller.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterPassNullNoThrow([In] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeIn(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterPassNullNoThrow_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeIn(ref nativeParam);
            GC.KeepAlive(param);
        }
    }

    /// <summary>
    /// In/out wrapper with the same managed sequence as ParameterReadChangeValues.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterNativeAllocateSmaller([In, Out] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterNativeAllocateSmaller_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            // nativeParam was passed by ref to the native call, so this reads the array as the
            // native side left it, which may differ from the one created before the call.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeParam);
        }
    }

    /// <summary>
    /// Same sequence; because nativeParam is passed by ref, the native call can replace what it
    /// holds, and both the copy back and the free act on that replaced value.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterNativeAttachOtherMemoryBlock([In, Out] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterNativeAttachOtherMemoryBlock_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeParam);
        }
    }

    /// <summary>
    /// Same in/out sequence as the other list wrappers; the managed list is rebuilt from whatever
    /// the native array holds after the call.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterNativeCallsClear([In, Out] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterNativeCallsClear_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeParam);
        }
    }


    /// <summary>
    /// Same in/out sequence as the other list wrappers.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterNativeRemovesItem([In, Out] List<StructWithStringIntAndFloat> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterNativeRemovesItem_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeParam);
        }
    }

    /// <summary>
    /// Marshals a list held in a field of a struct passed by value: the list is converted on its
    /// own, and the resulting MarshalledArray is stored into the blittable native struct that the
    /// native side receives.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterStructWithNonBlittableList(StructWithNonBlittableListField param)
    {
        UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct = default;
        MarshalledArray nativeParam = default;
        try
        {
            // Only the list field is converted; it is the only member of nativeStruct set before
            // the call.
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeIn(ref managedParamAccessor, ref nativeParam);
            // Copies the MarshalledArray value into the struct field; from here on
            // nativeStruct.list, not nativeParam, is what gets freed.
            nativeStruct.list = nativeParam;
            byte __unmarshalled_exception;
            ParameterStructWithNonBlittableList_Injected(ref nativeStruct, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            // Frees through nativeStruct.list, the copy that was handed to native code by
            // reference.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeIn(ref nativeStruct.list);
            // Keeps the field's list reachable until after the free, since param.list is the only
            // managed reference this method uses.
            GC.KeepAlive(param.list);
        }
    }

    /// <summary>
    /// By-ref struct: the field's list is sent in and out, and after the call the result is written
    /// back into param.list, so the caller's struct holds the list that GetList returns.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterStructWithNonBlittableListByRef(ref StructWithNonBlittableListField param)
    {
        UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct = default;
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            // InOut conversion because the struct is passed by ref and its list must come back.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeInOut(ref managedParamAccessor, ref nativeParam);
            nativeStruct.list = nativeParam;
            byte __unmarshalled_exception;
            ParameterStructWithNonBlittableListByRef_Injected(ref nativeStruct, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            // Reads from nativeStruct.list, the field the native side may have changed, rather
            // than from nativeParam, which still holds the array as it was before the call.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeInOut(ref nativeStruct.list, ref managedParamAccessor);
            // Unlike the plain list wrappers, the accessor's list is stored back into the field;
            // the caller sees this because param is a ref.
            param.list = managedParamAccessor.GetList();
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeInOut(ref nativeStruct.list);
        }
    }

    /// <summary>
    /// Read-only by-ref struct: converted with the In direction and passed with in, so nothing is
    /// copied back and the list is only freed.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterStructWithNonBlittableListIn(in StructWithNonBlittableListField param)
    {
        UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct = default;
        MarshalledArray nativeParam = default;
        try
        {
            // The accessor wraps param.list read through the in reference, so the caller's struct
            // is not modified.
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToNative_ManagedToNativeIn(ref managedParamAccessor, ref nativeParam);
            nativeStruct.list = nativeParam;
            byte __unmarshalled_exception;
            // Passed with in, matching the in parameter of the wrapper, so the native struct is
            // handed by reference and not written back.
            ParameterStructWithNonBlittableListIn_Injected(in nativeStruct, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeIn(ref nativeStruct.list);
            GC.KeepAlive(param.list);
        }
    }

    /// <summary>
    /// Out struct: no managed list goes in; the list comes from native data, and
    /// expectedSizeOrCapacity is passed to the native call unchanged.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterStructWithNonBlittableListOut(out StructWithNonBlittableListField param, int expectedSizeOrCapacity)
    {
        // Assigning default first is required by out and leaves param.list at its default, which
        // is what the accessors below wrap.
        param = default;
        UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct = default;
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            // Instead of converting contents, nativeParam is only marked as out-marshalled through
            // the accessor, preparing it to receive data from the native call.
            nativeParam.MarkAsOutMarshalledWithCapacity<StructWithStringIntAndFloat, ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>>(ref managedParamAccessor);
            nativeStruct.list = nativeParam;
            byte __unmarshalled_exception;
            ParameterStructWithNonBlittableListOut_Injected(out nativeStruct, expectedSizeOrCapacity, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            // The Out-direction conversion builds the managed list from the native array; it also
            // runs after a flagged exception, before that exception propagates.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeOut(ref nativeStruct.list, ref managedParamAccessor);
            // GetList supplies the list that the caller receives in param.list.
            param.list = managedParamAccessor.GetList();
            // Freed with the Out-direction free to match the Out conversion above.
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeOut(ref nativeStruct.list);
        }
    }

    /// <summary>
    /// Has no NativeMethod attribute, yet it still checks the exception flag; the native call fills
    /// a blittable struct whose list is then converted into a new managed struct.
    /// </summary>
    public static unsafe StructWithNonBlittableListField ReturnStructWithNonBlittableList()
    {
        byte __unmarshalled_exception;
        UnityEngine_MarshallingModule_UnityEngine_StructWithNonBlittableListField_BLITTABLE nativeStruct = default;
        MarshalledArray nativeParam = default;
        // Starts from default, so the accessor below begins with the default list value and the
        // managed list is built only from native data.
        StructWithNonBlittableListField param = default;
        StructWithNonBlittableListField result;
        try
        {
            // nativeParam is reset and copied into the struct before the call; the call's out
            // parameter then determines what nativeStruct.list holds.
            nativeParam = default;
            nativeStruct.list = nativeParam;
            // The argument order differs from the other wrappers: the exception flag comes first
            // and the struct goes out last.
            ReturnStructWithNonBlittableList_Injected(&__unmarshalled_exception, out nativeStruct);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<StructWithStringIntAndFloat, StructWithStringIntAndFloat>(param.list);
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.ConvertToManaged_ManagedToNativeOut(ref nativeStruct.list, ref managedParamAccessor);
            param.list = managedParamAccessor.GetList();
            // The struct is copied to a local before the free and assigned to result inside
            // finally; when an exception was flagged it still propagates after finally, and the
            // return is not reached.
            var param1 = param;
            UnityEngine_MarshallingModule_UnityEngine_StructWithStringIntAndFloat_COLLECTION_MARSHALLER.Free_ManagedToNativeOut(ref nativeStruct.list);
            result = param1;
        }
        return result;
    }

    /// <summary>
    /// Two string lists are marshalled in and out side by side through StringArrayMarshaller
    /// instead of the struct collection marshaller.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterTwoListOfStringAddWithCapacity([In, Out] List<string> param1, [In, Out] List<string> param2)
    {
        MarshalledArray nativeParam1 = default;
        MarshalledArray nativeParam2 = default;
        try
        {
            var managedParam1Accessor = new ListMarshallingAccessor<string, string>(param1);
            // Both lists are converted before the single native call; if the second conversion
            // throws, finally still converts back and frees both, with nativeParam2 still at its
            // default.
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam1Accessor, ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam2Accessor, ref nativeParam2);
            byte __unmarshalled_exception;
            ParameterTwoListOfStringAddWithCapacity_Injected(ref nativeParam1, ref nativeParam2, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            // Each list is finished completely, converted back and then freed, before the next one
            // is started.
            var managedParam1Accessor = new ListMarshallingAccessor<string, string>(param1);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam1, ref managedParam1Accessor);
            managedParam1Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam2, ref managedParam2Accessor);
            managedParam2Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam2);
        }
    }

    /// <summary>
    /// Single string list variant of the same in/out flow.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterListOfStringRefAddWithCapacity([In, Out] List<string> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<string, string>(param);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterListOfStringRefAddWithCapacity_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<string, string>(param);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam);
        }
    }

    /// <summary>
    /// Same managed-side sequence as ParameterListOfStringRefAddWithCapacity; only the _Injected
    /// target differs.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterListOfConstCharPtrAddWithCapacity([In, Out] List<string> param)
    {
        MarshalledArray nativeParam = default;
        try
        {
            var managedParamAccessor = new ListMarshallingAccessor<string, string>(param);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParamAccessor, ref nativeParam);
            byte __unmarshalled_exception;
            ParameterListOfConstCharPtrAddWithCapacity_Injected(ref nativeParam, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            var managedParamAccessor = new ListMarshallingAccessor<string, string>(param);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam, ref managedParamAccessor);
            managedParamAccessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam);
        }
    }

    /// <summary>
    /// Mixes the three directions for string lists: param1 in only, param2 out only, param3 in and
    /// out.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterCheckNullableWithNull([In] List<string> param1, [Out] List<string> param2, [In, Out] List<string> param3)
    {
        MarshalledArray nativeParam1 = default;
        MarshalledArray nativeParam2 = default;
        MarshalledArray nativeParam3 = default;
        try
        {
            var managedParam1Accessor = new ListMarshallingAccessor<string, string>(param1);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam1Accessor, ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            // param2's contents are not sent; its native array is only marked for out marshalling
            // through an accessor over param2, and then passed with out.
            nativeParam2.MarkAsOutMarshalledWithCapacity<string, ListMarshallingAccessor<string, string>>(ref managedParam2Accessor);
            var managedParam3Accessor = new ListMarshallingAccessor<string, string>(param3);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam3Accessor, ref nativeParam3);
            byte __unmarshalled_exception;
            ParameterCheckNullableWithNull_Injected(ref nativeParam1, out nativeParam2, ref nativeParam3, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            // The in-only list is freed without any copy back.
            StringArrayMarshaller.Free(ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            // The out list is filled from native data here and the GetList result is discarded, so
            // the caller's param2 reference is unchanged.
            StringArrayMarshaller.ConvertToManaged(ref nativeParam2, ref managedParam2Accessor);
            managedParam2Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam2);
            // param3 is copied back only after param2 is fully freed; the three finally steps
            // follow parameter order.
            var managedParam3Accessor = new ListMarshallingAccessor<string, string>(param3);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam3, ref managedParam3Accessor);
            managedParam3Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam3);
        }
    }

    /// <summary>
    /// Same three-direction sequence as ParameterCheckNullableWithNull; only the _Injected target
    /// differs.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterCheckNullableWithNotNullEmpty([In] List<string> param1, [Out] List<string> param2, [In, Out] List<string> param3)
    {
        MarshalledArray nativeParam1 = default;
        MarshalledArray nativeParam2 = default;
        MarshalledArray nativeParam3 = default;
        try
        {
            var managedParam1Accessor = new ListMarshallingAccessor<string, string>(param1);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam1Accessor, ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            nativeParam2.MarkAsOutMarshalledWithCapacity<string, ListMarshallingAccessor<string, string>>(ref managedParam2Accessor);
            var managedParam3Accessor = new ListMarshallingAccessor<string, string>(param3);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam3Accessor, ref nativeParam3);
            byte __unmarshalled_exception;
            ParameterCheckNullableWithNotNullEmpty_Injected(ref nativeParam1, out nativeParam2, ref nativeParam3, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            StringArrayMarshaller.Free(ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam2, ref managedParam2Accessor);
            managedParam2Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam2);
            var managedParam3Accessor = new ListMarshallingAccessor<string, string>(param3);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam3, ref managedParam3Accessor);
            managedParam3Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam3);
        }
    }

    /// <summary>
    /// Same three-direction sequence as ParameterCheckNullableWithNull; only the _Injected target
    /// differs.
    /// </summary>
    [NativeMethod(ThrowsException = true)]
    public static unsafe void ParameterCheckNullableWithNotNullNotEmpty([In] List<string> param1, [Out] List<string> param2, [In, Out] List<string> param3)
    {
        MarshalledArray nativeParam1 = default;
        MarshalledArray nativeParam2 = default;
        MarshalledArray nativeParam3 = default;
        try
        {
            var managedParam1Accessor = new ListMarshallingAccessor<string, string>(param1);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam1Accessor, ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            nativeParam2.MarkAsOutMarshalledWithCapacity<string, ListMarshallingAccessor<string, string>>(ref managedParam2Accessor);
            var managedParam3Accessor = new ListMarshallingAccessor<string, string>(param3);
            StringArrayMarshaller.ConvertToUnmanaged(ref managedParam3Accessor, ref nativeParam3);
            byte __unmarshalled_exception;
            ParameterCheckNullableWithNotNullNotEmpty_Injected(ref nativeParam1, out nativeParam2, ref nativeParam3, &__unmarshalled_exception);
            if (__unmarshalled_exception != 0)
                ExceptionMarshaller.ThrowPendingException();
        }
        finally
        {
            StringArrayMarshaller.Free(ref nativeParam1);
            var managedParam2Accessor = new ListMarshallingAccessor<string, string>(param2);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam2, ref managedParam2Accessor);
            managedParam2Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam2);
            var managedParam3Accessor = new ListMarshallingAccessor<string, string>(param3);
            StringArrayMarshaller.ConvertToManaged(ref nativeParam3, ref managedParam3Accessor);
            managedParam3Accessor.GetList();
            StringArrayMarshaller.Free(ref nativeParam3);
        }
    }
}
