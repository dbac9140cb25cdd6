/*
 * Wraps each InvokeTests callback in a static method whose flat, unique name joins namespace,
 * class and callback. Each wrapper forwards its arguments in the same order and with the same in,
 * ref and out modes, and returns the callback's result as it is. Overloaded callbacks get distinct
 * wrapper names, so every entry point is unambiguous even where the targets share a name. Nothing
 * here holds state, catches exceptions or converts values.
 */
using System;
using System.Reflection;
using static UnityEngine.CustomMarshallingTests;

namespace UnityEngine
{
    // The static forwarders that the MarshallingModule proxy table calls, one per callback.
    partial class InvokeTests
    {
        /// <summary>
        /// Every forwarder is a single expression body, so the value a caller receives, and any
        /// exception it sees, comes straight from the Invoke* callback.
        /// </summary>
        internal static bool UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers(bool arg) => InvokeBool(arg);
        internal static sbyte UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers(sbyte arg) => InvokeSByte(arg);
        internal static Byte UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers(byte arg) => InvokeByte(arg);
        internal static Char UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers(char arg) => InvokeChar(arg);
        internal static short UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers(short arg) => InvokeShort(arg);
        internal static UInt16 UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers(UInt16 arg) => InvokeUShort(arg);
        /// <summary>
        /// Only the int forwarder carries extra parameters: refArg1 aliases the caller's variable,
        /// so the callback's writes land there, and outArg2 is assigned only by InvokeInt, which C#
        /// requires to set it before a normal return.
        /// </summary>
        internal static int UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers(int arg, ref int refArg1, out int outArg2) => InvokeInt(arg, ref refArg1, out outArg2);
        internal static UInt32 UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers(UInt32 arg) => InvokeUInt(arg);
        internal static long UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers(long arg) => InvokeLong(arg);
        internal static UInt64 UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers(UInt64 arg) => InvokeULong(arg);
        internal static IntPtr UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers(IntPtr arg) => InvokeIntPtr(arg);
        internal static UIntPtr UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers(UIntPtr arg) => InvokeUIntPtr(arg);
        /// <summary>
        /// A pointer crosses in four modes: by value, in (a read-only reference to the caller's
        /// pointer variable), ref (the callback may replace it) and out (the callback must set it);
        /// the forwarder never dereferences any of them.
        /// </summary>
        internal static unsafe void* UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers(void* arg, in void* inArg, ref void* refArg, out void* outArg) => InvokeVoidPointer(arg, in inArg, ref refArg, out outArg);
        internal static float UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers(float arg) => InvokeFloat(arg);
        internal static double UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers(double arg) => InvokeDouble(arg);
        /// <summary>
        /// The three enum forwarders declare int, UInt16 and byte as their return types rather than
        /// the enum types, so the callback's result reaches the caller as that plain number.
        /// </summary>
        internal static int UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers(SomeEnum arg) => InvokeEnum32(arg);
        internal static UInt16 UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers(SomeEnum16 arg) => InvokeEnum16(arg);
        internal static byte UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers(SomeEnum8 arg) => InvokeEnum8(arg);
        /// <summary>
        /// Object arguments and results pass as references, so a null goes to the callback as null
        /// and a null result comes back as null.
        /// </summary>
        internal static object UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers(object obj) => InvokeObject(obj);
        internal static void UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers(object obj) => InvokeObjectNoReturn(obj);
        internal static void UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers(object arg, out object result) => InvokeOutObject(arg, out result);
        internal static void UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers(object arg, ref object value) => InvokeRefObject(arg, ref value);
        /// <summary>
        /// Because value is passed by ref, anything the callback writes to it before throwing is
        /// already in the caller's variable when the exception leaves the forwarder.
        /// </summary>
        internal static void UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers(ref object value) => InvokeRefObjectThrows(ref value);
        internal static CustomMarshalledClass UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers(CustomMarshalledClass arg) => InvokeCustomMarshalled(arg);
        /// <summary>
        /// in forwards a read-only reference, so the callback reads the caller's own variable and
        /// cannot reassign it.
        /// </summary>
        internal static int UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers(in CustomMarshalledClass arg) => InvokeCustomMarshalledIn(in arg);
        internal static void UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers(CustomMarshalledClass arg, ref CustomMarshalledClass value) => InvokeCustomMarshalledRef(arg, ref value);
        internal static void UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers(CustomMarshalledClass arg, out CustomMarshalledClass result) => InvokeCustomMarshalledOut(arg, out result);
        internal static void UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers(ref CustomMarshalledClass value) => InvokeCustomMarshalledRefAttribute(ref value);
        internal static string UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers(Guid id) => InvokeGuidByValue(id);
        internal static string UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers(in Guid id) => InvokeGuidIn(in id);
        internal static Guid UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers() => InvokeGuidReturn();
        /// <summary>
        /// With out, the callback must assign id before a normal return; the forwarder adds no
        /// default of its own.
        /// </summary>
        internal static void UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers(out Guid id) => InvokeGuidOut(out id);
        internal static void UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers(ref Guid id) => InvokeGuidRef(ref id);
        internal static void UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers(ref Guid id) => InvokeGuidRefUnchanged(ref id);
        internal static bool UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers(Guid id) => InvokeGuidIsEmpty(id);
        internal static void UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers(out Guid id) => InvokeGuidOutEmpty(out id);
        /// <summary>
        /// ChainedOuter gets the same by-value, in, ref and out set as CustomMarshalledClass, each
        /// forwarded without change.
        /// </summary>
        internal static ChainedOuter UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers(ChainedOuter arg) => InvokeChained(arg);
        internal static int UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers(in ChainedOuter arg) => InvokeChainedIn(in arg);
        internal static void UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers(ChainedOuter arg, ref ChainedOuter value) => InvokeChainedRef(arg, ref value);
        internal static void UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers(ChainedOuter arg, out ChainedOuter result) => InvokeChainedOut(arg, out result);
        internal static void UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers(ref CustomMarshalledClass value) => InvokeCustomMarshalledRefInParameters(ref value);
        internal static void UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers(object payload) => InvokeThrows(payload);
        /// <summary>
        /// Three forwarders call the same InvokeOverload name, and C# picks the overload from the
        /// static argument type (int, float or string). Changing a parameter type here could rebind
        /// to a different overload through implicit conversion.
        /// </summary>
        internal static int UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers(int arg) => InvokeOverload(arg);
        internal static float UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers(float arg) => InvokeOverload(arg);
        internal static string UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers(string arg) => InvokeOverload(arg);
        internal static string UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers(string arg) => InvokeStringReturn(arg);
        /// <summary>
        /// Neither this forwarder nor InvokeStringOutNull takes an input string; a null from the
        /// callback is passed back untouched.
        /// </summary>
        internal static string UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers() => InvokeStringReturnNull();
        internal static void UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers(ref string value) => InvokeStringRef(ref value);
        internal static void UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers(string arg, out string result) => InvokeStringOut(arg, out result);
        internal static void UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers(out string result) => InvokeStringOutNull(out result);
        /// <summary>
        /// The by-value Vector3 is a struct copy, so the callback cannot change the caller's
        /// vector; the in form below avoids that copy and stays read-only.
        /// </summary>
        internal static float UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers(Vector3 v) => InvokeVector3Sum(v);
        internal static float UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers(in Vector3 v) => InvokeVector3InWeightedSum(in v);
        /// <summary>
        /// ref lets InvokeVector3Scale rewrite the caller's vector in place, while scale travels by
        /// value.
        /// </summary>
        internal static void UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers(ref Vector3 v, float scale) => InvokeVector3Scale(ref v, scale);
        internal static void UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers(float x, out Vector3 v) => InvokeVector3Out(x, out v);
        /// <summary>
        /// EntityId repeats the by-value, in, ref and out pattern; the in form returns a ulong
        /// computed by the callback.
        /// </summary>
        internal static EntityId UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers(EntityId id) => InvokeEntityIdNext(id);
        internal static ulong UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers(in EntityId id) => InvokeEntityIdIn(in id);
        internal static void UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers(ref EntityId id) => InvokeEntityIdRef(ref id);
        internal static void UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers(EntityId id, out EntityId result) => InvokeEntityIdOut(id, out result);
        /// <summary>
        /// Type, MethodInfo and FieldInfo pass as ordinary references, in and out, with no
        /// conversion here.
        /// </summary>
        internal static string UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers(Type type) => InvokeTypeName(type);
        internal static Type UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers() => InvokeTypeReturn();
        internal static void UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers(out Type type) => InvokeTypeOut(out type);
        internal static void UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers(ref Type type) => InvokeTypeRef(ref type);
        internal static string UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers(MethodInfo method) => InvokeMethodInfoName(method);
        internal static MethodInfo UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers() => InvokeMethodInfoReturn();
        internal static string UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers(FieldInfo field) => InvokeFieldInfoName(field);
        /// <summary>
        /// An int[] passes as the array reference, so the callback sees, and can change, the
        /// caller's elements; a null array reaches it as null.
        /// </summary>
        internal static int UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers(int[] values) => InvokeIntArraySum(values);
        internal static int[] UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers(int count) => InvokeIntArrayReturn(count);
        internal static void UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers(int count, out int[] values) => InvokeIntArrayOut(count, out values);
        /// <summary>
        /// The ref form also lets InvokeIntArrayRef replace the whole array the caller's variable
        /// points to.
        /// </summary>
        internal static void UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers(ref int[] values) => InvokeIntArrayRef(ref values);
        /// <summary>
        /// Span&lt;float&gt; is copied as a struct but still views the caller's memory, so
        /// InvokeSpanFill's writes land in buffer; ReadOnlySpan permits reads only, and an empty
        /// span arrives with Length 0.
        /// </summary>
        internal static void UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers(Span<float> buffer, float start) => InvokeSpanFill(buffer, start);
        internal static int UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers(ReadOnlySpan<int> values) => InvokeReadOnlySpanSum(values);
        /// <summary>
        /// The unsafe modifier is needed only because the signatures contain int*; the pointers are
        /// forwarded as bare addresses.
        /// </summary>
        internal static unsafe int UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers(int* value) => InvokeIntPointer(value);
        internal static unsafe void UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers(int* source, out int* result) => InvokeIntPointerOut(source, out result);
        /// <summary>
        /// Three ref parameters of different widths (bool, long, double) and one out enum are
        /// forwarded in declared order; writes to flag, big and real reach the caller, and the
        /// callback must set e32.
        /// </summary>
        internal static void UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers(ref bool flag, ref long big, ref double real, out SomeEnum e32) => InvokeMixedRefOut(ref flag, ref big, ref real, out e32);
    }
}
