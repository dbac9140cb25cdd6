/*
 * Declares InternalCall entry points whose bodies the runtime binds to native code, with no
 * managed body. Every one takes a byte* hasException that the native code can write through, so a
 * caller must point it at a writable byte. Objects cross as IntPtr handles rather than references,
 * and string, Type, Guid and reflection results come back through an out MarshalledArray rather
 * than a return value. Callers must pass arguments in exactly the declared order.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine.Bindings;

namespace UnityEngine
{
    // The native half of InvokeTests: the engine's marshalling tests implement these and call back
    // into the Invoke* callbacks.
    partial class InvokeTests
    {
        /// <summary>
        /// InternalCall binds this declaration to a native implementation, so the parameter list,
        /// including where hasException sits, must match the native side exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern bool TestInvokeBool_Injected(bool arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern sbyte TestInvokeSByte_Injected(sbyte arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern byte TestInvokeByte_Injected(byte arg, byte* hasException);
        /// <summary>
        /// A char is one UTF-16 code unit, two bytes wide, which is the width the native side
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern char TestInvokeChar_Injected(char arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern short TestInvokeShort_Injected(short arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern UInt16 TestInvokeUShort_Injected(UInt16 arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern UInt32 TestInvokeUInt_Injected(UInt32 arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern long TestInvokeLong_Injected(long arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern UInt64 TestInvokeULong_Injected(UInt64 arg, byte* hasException);
        /// <summary>
        /// IntPtr and UIntPtr are pointer-width, so their size follows the process: four bytes in
        /// 32-bit, eight in 64-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeIntPtr_Injected(IntPtr arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern UIntPtr TestInvokeUIntPtr_Injected(UIntPtr arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern float TestInvokeFloat_Injected(float arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern double TestInvokeDouble_Injected(double arg, byte* hasException);
        /// <summary>
        /// Here the enums cross as the enum types in both directions, whereas the forwarders return
        /// them as int, UInt16 and byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern SomeEnum TestInvokeEnum32_Injected(SomeEnum arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern SomeEnum16 TestInvokeEnum16_Injected(SomeEnum16 arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern SomeEnum8 TestInvokeEnum8_Injected(SomeEnum8 arg, byte* hasException);
        /// <summary>
        /// argHandle stands for the object and is not a managed reference, so the caller must
        /// create it before the call and turn the returned IntPtr back into an object afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObject_Injected(IntPtr argHandle, byte* hasException);
        /// <summary>
        /// The following object variants share TestInvokeObject_Injected's exact signature; only
        /// the native entry bound by the name differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectAsGcHandle_Injected(IntPtr argHandle, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectScriptingInvocation_Injected(IntPtr argHandle, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectAsGcHandleScriptingInvocation_Injected(IntPtr argHandle, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectAsWeakGcHandle_Injected(IntPtr argHandle, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectAsPinnedGcHandle_Injected(IntPtr argHandle, byte* hasException);
        /// <summary>
        /// This variant passes no object at all; hasException is its only argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectWithEmptyGcHandle_Injected(byte* hasException);
        /// <summary>
        /// iterations comes after the handle here; the native side reads the arguments by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeObjectAsGcHandleRepeated_Injected(IntPtr argHandle, int iterations, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeOutObject_Injected(IntPtr argHandle, byte* hasException);
        /// <summary>
        /// Two handles cross: argHandle and initialHandle, the starting value for the ref
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeRefObject_Injected(IntPtr argHandle, IntPtr initialHandle, byte* hasException);
        /// <summary>
        /// This returns nothing, so only hasException reports what happened across all iterations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeOutObjectDiscard_Injected(IntPtr argHandle, int iterations, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeThrowsCaptureException_Injected(IntPtr payloadHandle, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeThrowsDiscard_Injected(IntPtr payloadHandle, int iterations, byte* hasException);
        /// <summary>
        /// iterations comes between the handle and hasException, as in the discard variant above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern IntPtr TestInvokeRefObjectThrows_Injected(IntPtr argHandle, int iterations, byte* hasException);
        /// <summary>
        /// Each overload has its own native name, in step with the distinct forwarder names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeOverloadTakingInt_Injected(int arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern float TestInvokeOverloadTakingFloat_Injected(float arg, byte* hasException);
        /// <summary>
        /// The custom-marshalled tests take and return plain ints rather than
        /// CustomMarshalledClass, so arg and initial are their only inputs across this boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeCustomMarshalled_Injected(int arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeCustomMarshalledIn_Injected(int arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeCustomMarshalledRef_Injected(int arg, int initial, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeCustomMarshalledOut_Injected(int arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeCustomMarshalledRefAttribute_Injected(int initial, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeCustomMarshalledRefInParameters_Injected(int initial, byte* hasException);
        /// <summary>
        /// A Guid result arrives through the out MarshalledArray that follows hasException, not as
        /// a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeGuidReturn_Injected(byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeGuidOut_Injected(byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeChained_Injected(int arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeChainedIn_Injected(int arg, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeChainedRef_Injected(int arg, int initial, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeChainedOut_Injected(int arg, byte* hasException);
        /// <summary>
        /// Both null-string tests take no input; any result comes back only through
        /// marshalledResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeStringReturnNull_Injected(byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeStringOutNull_Injected(byte* hasException, out MarshalledArray marshalledResult);
        /// <summary>
        /// The vector crosses by ref even though the callbacks take it by value or in, so no struct
        /// copy is made at this boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern float TestInvokeVector3Sum_Injected(ref Vector3 v, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern float TestInvokeVector3InWeightedSum_Injected(ref Vector3 v, byte* hasException);
        /// <summary>
        /// The scaled vector returns through the separate out result rather than through v.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeVector3Scale_Injected(ref Vector3 v, float scale, byte* hasException, out Vector3 result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeVector3Out_Injected(float x, byte* hasException, out Vector3 result);
        /// <summary>
        /// EntityId also crosses by ref, with the next id returned through result; the in test
        /// instead returns a ulong directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeEntityIdNext_Injected(ref EntityId id, byte* hasException, out EntityId result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern ulong TestInvokeEntityIdIn_Injected(ref EntityId id, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeEntityIdRef_Injected(ref EntityId id, byte* hasException, out EntityId result);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeEntityIdOut_Injected(ref EntityId id, byte* hasException, out EntityId result);
        /// <summary>
        /// The Type arrives as an IntPtr and its name returns through marshalledResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeTypeName_Injected(IntPtr marshalledType, byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeTypeReturn_Injected(byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeTypeOut_Injected(byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeTypeRef_Injected(IntPtr marshalledType, byte* hasException, out MarshalledArray marshalledResult);
        /// <summary>
        /// A MethodInfo crosses as a MarshalledMethod struct passed by ref, and a FieldInfo
        /// likewise as a MarshalledField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeMethodInfoName_Injected(ref MarshalledMethod marshalledMethod, byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeMethodInfoReturn_Injected(byte* hasException, out MarshalledArray marshalledResult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeFieldInfoName_Injected(ref MarshalledField marshalledField, byte* hasException, out MarshalledArray marshalledResult);
        /// <summary>
        /// The array-sum test takes three separate ints, a, b and c, rather than an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeIntArraySum_Injected(int a, int b, int c, byte* hasException);
        /// <summary>
        /// The null case takes no values; only hasException is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeIntArraySumNull_Injected(byte* hasException);
        /// <summary>
        /// The span test sends only a length and a starting value and gets a float back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern float TestInvokeSpanFill_Injected(int length, float start, byte* hasException);
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeReadOnlySpanSum_Injected(int a, int b, int c, byte* hasException);
        /// <summary>
        /// The empty-span case takes no values; only hasException is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeReadOnlySpanSumEmpty_Injected(byte* hasException);
        /// <summary>
        /// This call takes no input and returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern bool TestInvokeIntPointerOut_Injected(byte* hasException);
        /// <summary>
        /// targetHandle identifies the instance and amount is the value to add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern int TestInvokeInstanceAdd_Injected(IntPtr targetHandle, int amount, byte* hasException);
        /// <summary>
        /// iterations comes before the handle here, the reverse of
        /// TestInvokeObjectAsGcHandleRepeated_Injected, so swapping the two would pass the wrong
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeObjectNoReturn_Injected(int iterations, IntPtr argHandle, byte* hasException);
        /// <summary>
        /// This uses the same iterations-first order as the call above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        static unsafe extern void TestInvokeObjectNoReturnAsGcHandle_Injected(int iterations, IntPtr handle, byte* hasException);
    }
}
