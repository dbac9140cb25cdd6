/*
 * Checks that values and exceptions survive the trip between managed and native code, with two
 * groups of static methods. The public TestInvoke* wrappers call a matching *_Injected entry point
 * and pass the address of a local status byte. When that byte is nonzero,
 * ExceptionMarshaller.ThrowPendingException raises the exception in managed code. Object arguments
 * and results move as IntPtr handles made and released by ManagedObjectMarshalling, and string
 * results arrive as a MarshalledArray read by OutStringMarshaller. The private Invoke* methods are
 * entry points marked RequiredByNativeCode; their names pair with the wrappers by stem. The public
 * constants let both sides compare exact outputs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using UnityEngine.Bindings;
using UnityEngine.Scripting;
using Unity.Collections.LowLevel.Unsafe;
using static UnityEngine.CustomMarshallingTests;

namespace UnityEngine
{
    [NativeHeader("Modules/Marshalling/MarshallingTests.h")]
    partial class InvokeTests
    {
        // Methods called from native code to test invoking managed code from native.

        public const string kProxyThrowMessage = "Thrown by InvokeTests proxy target";
        /// <summary>
        /// Key under which InvokeThrows stores its payload in Exception.Data, so code that catches
        /// the exception can find the payload again by this key.
        /// </summary>
        public const string kProxyThrowPayloadKey = "payload";
        /// <summary>
        /// Suffix the string overload of InvokeOverload appends, so "x" becomes "x (string
        /// overload)"; the int and float overloads never produce it, so output shows which overload
        /// ran.
        /// </summary>
        public const string kOverloadStringSuffix = " (string overload)";
        /// <summary>
        /// Suffix added by InvokeStringReturn, InvokeStringRef and InvokeStringOut. C# treats null
        /// as empty in string concatenation, so a null input gives just " (from managed)" and never
        /// throws.
        /// </summary>
        public const string kStringSuffix = " (from managed)";
        /// <summary>
        /// InvokeTypeName returns this text for a null Type, so a null argument gives a visible
        /// marker instead of a null string.
        /// </summary>
        public const string kNullTypeName = "<null>";
        /// <summary>
        /// Fixed value InvokeGuidReturn and InvokeGuidOut produce and InvokeGuidRef looks for. It
        /// is static readonly because a Guid can't be a C# const.
        /// </summary>
        public static readonly Guid kProxyGuid = new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff");
        /// <summary>
        /// Value InvokeGuidRef writes in place of kProxyGuid, so a caller can tell a changed ref
        /// Guid from one passed through unchanged.
        /// </summary>
        public static readonly Guid kProxyOtherGuid = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");

        /// <summary>
        /// Pattern for every scalar wrapper: call the _Injected entry with the value and a pointer
        /// to a status byte, then check the byte before returning the value.
        /// </summary>
        public static unsafe bool TestInvokeBool(bool arg)
        {
            // C# allows taking the address of an unassigned local and treats it as assigned after
            // &hasException, so it needs no initializer. It lives on the stack, so the pointer
            // stays valid for the whole call.
            byte hasException;
            var result = TestInvokeBool_Injected(arg, &hasException);
            // Any nonzero byte counts as a pending exception, not only 1. The check comes before
            // the return, so a failed call raises its exception here and not later.
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same status-byte pattern for sbyte; the full signed range from -128 to 127 goes through
        /// unchanged.
        /// </summary>
        public static unsafe sbyte TestInvokeSByte(sbyte arg)
        {
            byte hasException;
            var result = TestInvokeSByte_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for byte; values from 0 to 255 are passed without any sign extension.
        /// </summary>
        public static unsafe byte TestInvokeByte(byte arg)
        {
            byte hasException;
            var result = TestInvokeByte_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for a 16-bit UTF-16 char; it passes as a code unit, so half of a surrogate
        /// pair is a valid input too.
        /// </summary>
        public static unsafe char TestInvokeChar(char arg)
        {
            byte hasException;
            var result = TestInvokeChar_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for a signed 16-bit short.
        /// </summary>
        public static unsafe short TestInvokeShort(short arg)
        {
            byte hasException;
            var result = TestInvokeShort_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for an unsigned 16-bit value, so the range above 32767 is covered, which
        /// short can't hold.
        /// </summary>
        public static unsafe UInt16 TestInvokeUShort(UInt16 arg)
        {
            byte hasException;
            var result = TestInvokeUShort_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for an unsigned 32-bit value.
        /// </summary>
        public static unsafe UInt32 TestInvokeUInt(UInt32 arg)
        {
            byte hasException;
            var result = TestInvokeUInt_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for a signed 64-bit long.
        /// </summary>
        public static unsafe long TestInvokeLong(long arg)
        {
            byte hasException;
            var result = TestInvokeLong_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for an unsigned 64-bit value; values above long.MaxValue show whether the
        /// top bit survives.
        /// </summary>
        public static unsafe UInt64 TestInvokeULong(UInt64 arg)
        {
            byte hasException;
            var result = TestInvokeULong_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for a pointer-sized signed integer, whose width depends on the process (4
        /// or 8 bytes).
        /// </summary>
        public static unsafe IntPtr TestInvokeIntPtr(IntPtr arg)
        {
            byte hasException;
            var result = TestInvokeIntPtr_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for a pointer-sized unsigned integer.
        /// </summary>
        public static unsafe UIntPtr TestInvokeUIntPtr(UIntPtr arg)
        {
            byte hasException;
            var result = TestInvokeUIntPtr_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for float; special values such as NaN or infinity are passed as they are.
        /// </summary>
        public static unsafe float TestInvokeFloat(float arg)
        {
            byte hasException;
            var result = TestInvokeFloat_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for double.
        /// </summary>
        public static unsafe double TestInvokeDouble(double arg)
        {
            byte hasException;
            var result = TestInvokeDouble_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for SomeEnum; the enum goes through as its enum type, and the InvokeEnum32
        /// target returns it as an int.
        /// </summary>
        public static unsafe SomeEnum TestInvokeEnum32(SomeEnum arg)
        {
            byte hasException;
            var result = TestInvokeEnum32_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for the 16-bit enum type SomeEnum16.
        /// </summary>
        public static unsafe SomeEnum16 TestInvokeEnum16(SomeEnum16 arg)
        {
            byte hasException;
            var result = TestInvokeEnum16_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same pattern for the 8-bit enum type SomeEnum8.
        /// </summary>
        public static unsafe SomeEnum8 TestInvokeEnum8(SomeEnum8 arg)
        {
            byte hasException;
            var result = TestInvokeEnum8_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Pattern for object round trips: turn the argument into a handle, call, turn the returned
        /// handle back into an object, and release both handles whatever happens.
        /// </summary>
        public static unsafe object TestInvokeObject(object arg)
        {
            // Both handles start as default, so the finally block has a defined value to work with
            // even if conversion or the call throws first.
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                // Conversion sits inside try, so the finally block still runs if it throws;
                // argHandle then keeps its default value.
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObject_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                // The returned handle is stored only after the status check. On the exception path
                // resultHandle stays default, and the finally block converts and releases that
                // default value.
                resultHandle = returned;
            }
            finally
            {
                // Conversion happens before either Cleanup call because the handle must still be
                // live to read. Assigning result in finally makes it definitely assigned at the
                // return on every path.
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Same object round trip as TestInvokeObject, using its own _Injected entry, whose name
        /// says the object travels as a GC handle.
        /// </summary>
        public static unsafe object TestInvokeObjectAsGcHandle(object arg)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObjectAsGcHandle_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Same object round trip, using the ScriptingInvocation entry named after a different
        /// invocation path.
        /// </summary>
        public static unsafe object TestInvokeObjectScriptingInvocation(object arg)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObjectScriptingInvocation_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Same object round trip, combining the GC-handle and ScriptingInvocation variants in one
        /// entry.
        /// </summary>
        public static unsafe object TestInvokeObjectAsGcHandleScriptingInvocation(object arg)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObjectAsGcHandleScriptingInvocation_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Same object round trip through the entry named for weak GC handles; the result is
        /// converted back the same way as the other variants.
        /// </summary>
        public static unsafe object TestInvokeObjectAsWeakGcHandle(object arg)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObjectAsWeakGcHandle_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Same object round trip through the entry named for pinned GC handles.
        /// </summary>
        public static unsafe object TestInvokeObjectAsPinnedGcHandle(object arg)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObjectAsPinnedGcHandle_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Takes no argument, so only a result handle is tracked and released. Whatever the call
        /// returns, possibly an empty handle, goes through ConvertToManaged.
        /// </summary>
        public static unsafe object TestInvokeObjectWithEmptyGcHandle()
        {
            IntPtr resultHandle = default;
            object result;
            try
            {
                byte hasException;
                var returned = TestInvokeObjectWithEmptyGcHandle_Injected(&hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
            }
            return result;
        }

        /// <summary>
        /// Same round trip as TestInvokeObjectAsGcHandle, with an iteration count passed unchanged.
        /// The argument is converted once, however large iterations is.
        /// </summary>
        public static unsafe object TestInvokeObjectAsGcHandleRepeated(object arg, int iterations)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeObjectAsGcHandleRepeated_Injected(argHandle, iterations, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Same round trip through the entry for out-parameter objects; the wrapper itself sees
        /// only a returned handle.
        /// </summary>
        public static unsafe object TestInvokeOutObject(object arg)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeOutObject_Injected(argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Two inputs, so three handles. initialHandle is converted after argHandle; if that second
        /// conversion throws, argHandle is still released in finally and initialHandle stays
        /// default.
        /// </summary>
        public static unsafe object TestInvokeRefObject(object arg, object initial)
        {
            IntPtr argHandle = default;
            IntPtr initialHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                initialHandle = ManagedObjectMarshalling.ConvertToUnmanaged(initial);
                byte hasException;
                var returned = TestInvokeRefObject_Injected(argHandle, initialHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                // Released in the reverse of the order the handles were made, after the result is
                // read.
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
                ManagedObjectMarshalling.Cleanup(initialHandle);
            }
            return result;
        }

        /// <summary>
        /// No result to convert, so only the argument handle is tracked; the loop count is passed
        /// through unchanged.
        /// </summary>
        public static unsafe void TestInvokeOutObjectDiscard(object arg, int iterations)
        {
            IntPtr argHandle = default;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                TestInvokeOutObjectDiscard_Injected(argHandle, iterations, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
        }

        /// <summary>
        /// Same shape as TestInvokeObject, with the payload object as the only handle. If the
        /// status byte is set, the exception raised here is what the caller sees, and the converted
        /// result is discarded.
        /// </summary>
        public static unsafe object TestInvokeThrowsCaptureException(object payload)
        {
            IntPtr payloadHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                payloadHandle = ManagedObjectMarshalling.ConvertToUnmanaged(payload);
                byte hasException;
                var returned = TestInvokeThrowsCaptureException_Injected(payloadHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(payloadHandle);
            }
            return result;
        }

        /// <summary>
        /// Void form of the payload test; only the payload handle needs releasing, and a pending
        /// exception is raised after the call returns.
        /// </summary>
        public static unsafe void TestInvokeThrowsDiscard(object payload, int iterations)
        {
            IntPtr payloadHandle = default;
            try
            {
                payloadHandle = ManagedObjectMarshalling.ConvertToUnmanaged(payload);
                byte hasException;
                TestInvokeThrowsDiscard_Injected(payloadHandle, iterations, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                ManagedObjectMarshalling.Cleanup(payloadHandle);
            }
        }

        /// <summary>
        /// Object round trip with an iteration count; the paired target InvokeRefObjectThrows
        /// always throws, so callers expect the status-byte path to fire.
        /// </summary>
        public static unsafe object TestInvokeRefObjectThrows(object arg, int iterations)
        {
            IntPtr argHandle = default;
            IntPtr resultHandle = default;
            object result;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                var returned = TestInvokeRefObjectThrows_Injected(argHandle, iterations, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                resultHandle = returned;
            }
            finally
            {
                result = ManagedObjectMarshalling.ConvertToManaged<object>(resultHandle);
                ManagedObjectMarshalling.Cleanup(resultHandle);
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
            return result;
        }

        /// <summary>
        /// Scalar wrapper whose name stem matches the native name "InvokeOverloadTakingInt" given
        /// to InvokeOverload(int).
        /// </summary>
        public static unsafe int TestInvokeOverloadTakingInt(int arg)
        {
            byte hasException;
            var result = TestInvokeOverloadTakingInt_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Scalar wrapper whose name stem matches the native name "InvokeOverloadTakingFloat" given
        /// to InvokeOverload(float).
        /// </summary>
        public static unsafe float TestInvokeOverloadTakingFloat(float arg)
        {
            byte hasException;
            var result = TestInvokeOverloadTakingFloat_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// The custom-marshalled class is never built here; only the int goes to the entry point,
        /// and an int comes back.
        /// </summary>
        public static unsafe int TestInvokeCustomMarshalled(int arg)
        {
            byte hasException;
            var result = TestInvokeCustomMarshalled_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Int-only wrapper for the in-parameter custom-marshalled case.
        /// </summary>
        public static unsafe int TestInvokeCustomMarshalledIn(int arg)
        {
            byte hasException;
            var result = TestInvokeCustomMarshalledIn_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Two ints for the ref case: arg and the starting ref value. InvokeCustomMarshalledRef
        /// combines them as value*10+arg, so 3 and 4 give 34.
        /// </summary>
        public static unsafe int TestInvokeCustomMarshalledRef(int arg, int initial)
        {
            byte hasException;
            var result = TestInvokeCustomMarshalledRef_Injected(arg, initial, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Int-only wrapper for the out-parameter custom-marshalled case.
        /// </summary>
        public static unsafe int TestInvokeCustomMarshalledOut(int arg)
        {
            byte hasException;
            var result = TestInvokeCustomMarshalledOut_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Passes only the starting value for the ref parameter that names its marshaller by
        /// attribute; that target adds one.
        /// </summary>
        public static unsafe int TestInvokeCustomMarshalledRefAttribute(int initial)
        {
            byte hasException;
            var result = TestInvokeCustomMarshalledRefAttribute_Injected(initial, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same as the wrapper above, for the target that uses CustomMarshallerUsingInParameters.
        /// </summary>
        public static unsafe int TestInvokeCustomMarshalledRefInParameters(int initial)
        {
            byte hasException;
            var result = TestInvokeCustomMarshalledRefInParameters_Injected(initial, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Pattern for string results: the entry point fills a MarshalledArray through an out
        /// parameter, and the finally block turns it into a string and disposes it.
        /// </summary>
        public static unsafe string TestInvokeGuidReturn()
        {
            byte hasException;
            // The default initializer is needed because the finally block reads marshalledResult,
            // and the call may throw before writing the out parameter.
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeGuidReturn_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                // Runs on both paths, so the buffer is disposed even when the status byte is set.
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// Same string-result pattern for the out-Guid case.
        /// </summary>
        public static unsafe string TestInvokeGuidOut()
        {
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeGuidOut_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// Int-only wrapper for the chained-struct return case. InvokeChained returns the inner
        /// value plus one, so 5 becomes 6.
        /// </summary>
        public static unsafe int TestInvokeChained(int arg)
        {
            byte hasException;
            var result = TestInvokeChained_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Int-only wrapper for the chained in-parameter case.
        /// </summary>
        public static unsafe int TestInvokeChainedIn(int arg)
        {
            byte hasException;
            var result = TestInvokeChainedIn_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Two ints for the chained ref case; the target computes value*10+arg, so 1 and 2 give 12.
        /// </summary>
        public static unsafe int TestInvokeChainedRef(int arg, int initial)
        {
            byte hasException;
            var result = TestInvokeChainedRef_Injected(arg, initial, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Int-only wrapper for the chained out-parameter case.
        /// </summary>
        public static unsafe int TestInvokeChainedOut(int arg)
        {
            byte hasException;
            var result = TestInvokeChainedOut_Injected(arg, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// String-result pattern for a target that returns null. It shows what GetStringAndDispose
        /// yields when no string was produced.
        /// </summary>
        public static unsafe string TestInvokeStringReturnNull()
        {
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeStringReturnNull_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// Same as above, with the null produced through an out parameter.
        /// </summary>
        public static unsafe string TestInvokeStringOutNull()
        {
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeStringOutNull_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// v is this method's own copy of the caller's Vector3, so passing it by ref to the entry
        /// point avoids another copy and can't change the caller's value.
        /// </summary>
        public static unsafe float TestInvokeVector3Sum(Vector3 v)
        {
            byte hasException;
            var result = TestInvokeVector3Sum_Injected(ref v, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same by-ref passing of the local copy for the in-parameter weighted-sum case.
        /// </summary>
        public static unsafe float TestInvokeVector3InWeightedSum(Vector3 v)
        {
            byte hasException;
            var result = TestInvokeVector3InWeightedSum_Injected(ref v, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// The scaled vector comes back through the out parameter result. v is still passed by ref
        /// from the local copy.
        /// </summary>
        public static unsafe Vector3 TestInvokeVector3Scale(Vector3 v, float scale)
        {
            byte hasException;
            Vector3 result;
            TestInvokeVector3Scale_Injected(ref v, scale, &hasException, out result);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Only a float goes in; the entry point fills result through the out parameter.
        /// </summary>
        public static unsafe Vector3 TestInvokeVector3Out(float x)
        {
            byte hasException;
            Vector3 result;
            TestInvokeVector3Out_Injected(x, &hasException, out result);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// EntityId passes by ref from the local copy and returns through an out parameter;
        /// InvokeEntityIdNext adds one to the id's ulong value.
        /// </summary>
        public static unsafe EntityId TestInvokeEntityIdNext(EntityId id)
        {
            byte hasException;
            EntityId result;
            TestInvokeEntityIdNext_Injected(ref id, &hasException, out result);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Returns the id as a ulong, which makes the in-parameter case easy to compare
        /// numerically.
        /// </summary>
        public static unsafe ulong TestInvokeEntityIdIn(EntityId id)
        {
            byte hasException;
            var result = TestInvokeEntityIdIn_Injected(ref id, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same by-ref-in, out-result shape for the ref case, whose target doubles the id.
        /// </summary>
        public static unsafe EntityId TestInvokeEntityIdRef(EntityId id)
        {
            byte hasException;
            EntityId result;
            TestInvokeEntityIdRef_Injected(ref id, &hasException, out result);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Same shape for the out case, whose target copies the id unchanged.
        /// </summary>
        public static unsafe EntityId TestInvokeEntityIdOut(EntityId id)
        {
            byte hasException;
            EntityId result;
            TestInvokeEntityIdOut_Injected(ref id, &hasException, out result);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Type arguments travel as an IntPtr from SystemReflectionMarshalling.MarshalSystemType;
        /// nothing in finally releases that value, only the string buffer.
        /// </summary>
        public static unsafe string TestInvokeTypeName(Type type)
        {
            IntPtr marshalledType;
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                // Marshalled inside try, so the string buffer is still disposed in finally if this
                // step throws.
                marshalledType = SystemReflectionMarshalling.MarshalSystemType(type);
                TestInvokeTypeName_Injected(marshalledType, &hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// String-result pattern; the Type made by the target comes back in text form.
        /// </summary>
        public static unsafe string TestInvokeTypeReturn()
        {
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeTypeReturn_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// Same, for a Type produced through an out parameter.
        /// </summary>
        public static unsafe string TestInvokeTypeOut()
        {
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeTypeOut_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// Marshals the starting Type for the ref case. InvokeTypeRef maps int to string, float to
        /// null and anything else to object.
        /// </summary>
        public static unsafe string TestInvokeTypeRef(Type initial)
        {
            IntPtr marshalledType;
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                marshalledType = SystemReflectionMarshalling.MarshalSystemType(initial);
                TestInvokeTypeRef_Injected(marshalledType, &hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// The method is marshalled into a MarshalledMethod struct and passed by ref; only the
        /// string buffer is disposed afterwards.
        /// </summary>
        public static unsafe string TestInvokeMethodInfoName(MethodInfo method)
        {
            MarshalledMethod marshalledMethod;
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                marshalledMethod = SystemReflectionMarshalling.MarshalMethodBase(method);
                TestInvokeMethodInfoName_Injected(ref marshalledMethod, &hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// String-result pattern for a MethodInfo produced by the target.
        /// </summary>
        public static unsafe string TestInvokeMethodInfoReturn()
        {
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                TestInvokeMethodInfoReturn_Injected(&hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// Same shape as TestInvokeMethodInfoName, with a MarshalledField built by
        /// MarshalFieldInfo.
        /// </summary>
        public static unsafe string TestInvokeFieldInfoName(FieldInfo field)
        {
            MarshalledField marshalledField;
            byte hasException;
            MarshalledArray marshalledResult = default;
            string result;
            try
            {
                marshalledField = SystemReflectionMarshalling.MarshalFieldInfo(field);
                TestInvokeFieldInfoName_Injected(ref marshalledField, &hasException, out marshalledResult);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                result = OutStringMarshaller.GetStringAndDispose(marshalledResult);
            }
            return result;
        }

        /// <summary>
        /// The three values go to the entry point as separate ints; InvokeIntArraySum adds up
        /// whatever array it receives, so 1, 2 and 3 give 6.
        /// </summary>
        public static unsafe int TestInvokeIntArraySum(int a, int b, int c)
        {
            byte hasException;
            var result = TestInvokeIntArraySum_Injected(a, b, c, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Wrapper for the null-array case; the target returns -1 for a null array.
        /// </summary>
        public static unsafe int TestInvokeIntArraySumNull()
        {
            byte hasException;
            var result = TestInvokeIntArraySumNull_Injected(&hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Passes a length and a start value. InvokeSpanFill writes start, start+1 and so on into
        /// whatever span it is given, so a length of 3 from 1.5 gives 1.5, 2.5, 3.5.
        /// </summary>
        public static unsafe float TestInvokeSpanFill(int length, float start)
        {
            byte hasException;
            var result = TestInvokeSpanFill_Injected(length, start, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Three ints for the read-only span case. InvokeReadOnlySpanSum returns their sum, so 4, 5
        /// and 6 give 15.
        /// </summary>
        public static unsafe int TestInvokeReadOnlySpanSum(int a, int b, int c)
        {
            byte hasException;
            var result = TestInvokeReadOnlySpanSum_Injected(a, b, c, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Wrapper for the empty-span case; the target returns -1 for an empty span.
        /// </summary>
        public static unsafe int TestInvokeReadOnlySpanSumEmpty()
        {
            byte hasException;
            var result = TestInvokeReadOnlySpanSumEmpty_Injected(&hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Returns a bool from the pointer-out case; the target itself only moves a pointer forward
        /// by one int.
        /// </summary>
        public static unsafe bool TestInvokeIntPointerOut()
        {
            byte hasException;
            var result = TestInvokeIntPointerOut_Injected(&hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
            return result;
        }

        /// <summary>
        /// Returns from inside try, so the finally block releases the target handle after the
        /// result is computed but before the caller gets it.
        /// </summary>
        public static unsafe int TestInvokeInstanceAdd(object target, int amount)
        {
            IntPtr targetHandle = default;
            try
            {
                targetHandle = ManagedObjectMarshalling.ConvertToUnmanaged(target);
                byte hasException;
                var result = TestInvokeInstanceAdd_Injected(targetHandle, amount, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
                return result;
            }
            finally
            {
                ManagedObjectMarshalling.Cleanup(targetHandle);
            }
        }

        /// <summary>
        /// The iteration count comes before the object here, the reverse of the other looping
        /// wrappers, and matches the order of the _Injected call.
        /// </summary>
        public static unsafe void TestInvokeObjectNoReturn(int iterations, object arg)
        {
            IntPtr argHandle = default;
            try
            {
                argHandle = ManagedObjectMarshalling.ConvertToUnmanaged(arg);
                byte hasException;
                TestInvokeObjectNoReturn_Injected(iterations, argHandle, &hasException);
                if (hasException != 0)
                    ExceptionMarshaller.ThrowPendingException();
            }
            finally
            {
                ManagedObjectMarshalling.Cleanup(argHandle);
            }
        }

        /// <summary>
        /// The handle is already unmanaged, so there is no conversion or Cleanup here; releasing it
        /// stays with whoever made it.
        /// </summary>
        public static unsafe void TestInvokeObjectNoReturnAsGcHandle(int iterations, IntPtr handle)
        {
            byte hasException;
            TestInvokeObjectNoReturnAsGcHandle_Injected(iterations, handle, &hasException);
            if (hasException != 0)
                ExceptionMarshaller.ThrowPendingException();
        }

        /// <summary>
        /// Each Invoke* target carries two attributes: RequiredByNativeCode marks it as reachable
        /// from native code, and DynamicDependency names a member of
        /// UnityEngine_MarshallingModule_ProxyFunctionPointers that the trimmer must keep with it.
        /// The identity bodies return the argument unchanged.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeBool_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static bool InvokeBool(bool arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeSByte_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static sbyte InvokeSByte(sbyte arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeByte_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static Byte InvokeByte(byte arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeChar_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static Char InvokeChar(char arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeShort_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static short InvokeShort(short arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeUShort_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static UInt16 InvokeUShort(UInt16 arg) { return arg; }
        /// <summary>
        /// Exercises by-value, ref and out together. With arg=5 and refArg1=3: outArg2=8, refArg1
        /// becomes 4 and the result is 6. outArg2 must be computed first; swapping the first two
        /// statements would give 9.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeInt_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeInt(int arg, ref int refArg1, out int outArg2) { outArg2 = arg + refArg1; refArg1 = arg - 1; return arg + 1; }

        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeUInt_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static UInt32 InvokeUInt(UInt32 arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeLong_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static long InvokeLong(long arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeULong_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static UInt64 InvokeULong(UInt64 arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntPtr_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static IntPtr InvokeIntPtr(IntPtr arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeUIntPtr_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static UIntPtr InvokeUIntPtr(UIntPtr arg) { return arg; }

        /// <summary>
        /// Rotates four pointers: with arg=A, inArg=B, refArg=C the call returns C, sets outArg to
        /// A and refArg to B. ret captures refArg before it is overwritten; otherwise the return
        /// would be B. No pointer is dereferenced.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeVoidPointer_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        unsafe static void* InvokeVoidPointer(void* arg, in void* inArg, ref void* refArg, out void* outArg)
        {
            var ret = refArg;
            outArg = arg;
            refArg = inArg;
            return ret;
        }

        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeFloat_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static float InvokeFloat(float arg) { return arg; }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeDouble_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static double InvokeDouble(double arg) { return arg; }

        /// <summary>
        /// UnsafeUtility.As reads the enum's storage as an int without a value conversion, so the
        /// bits come back exactly as passed.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEnum32_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeEnum32(SomeEnum arg) { return UnsafeUtility.As<SomeEnum, int>(ref arg); }
        /// <summary>
        /// Same reinterpretation for the 16-bit enum, read as UInt16.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEnum16_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static UInt16 InvokeEnum16(SomeEnum16 arg) { return UnsafeUtility.As<SomeEnum16, UInt16>(ref arg); }
        /// <summary>
        /// Same reinterpretation for the 8-bit enum, read as byte.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEnum8_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static byte InvokeEnum8(SomeEnum8 arg) { return UnsafeUtility.As<SomeEnum8, byte>(ref arg); }

        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeObject_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static object InvokeObject(object obj)
        {
            // String interpolation turns a null argument into an empty string, so logging never
            // throws here; the same reference is returned.
            Debug.Log($"InvokeObject called with argument: {obj}");
            return obj;
        }
        /// <summary>
        /// The empty body means only the argument's trip to managed code is tested, with nothing
        /// sent back.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeObjectNoReturn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeObjectNoReturn(object obj) { }
        /// <summary>
        /// The out value is the same reference as the input.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeOutObject_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeOutObject(object arg, out object result) { result = arg; }
        /// <summary>
        /// Appends arg to value: value "ab" and arg "c" give "abc". Both casts throw
        /// InvalidCastException for non-string objects; null passes the casts and concatenates as
        /// empty.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeRefObject_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeRefObject(object arg, ref object value) { value = (string)value + (string)arg; }
        /// <summary>
        /// Throws on every call before touching value, so the ref parameter always keeps what the
        /// caller passed.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeRefObjectThrows_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeRefObjectThrows(ref object value)
        {
            throw new InvalidOperationException(kProxyThrowMessage);
        }

        /// <summary>
        /// The class stores its number as text. int.Parse throws on null or non-numeric text, so
        /// these targets expect Value to hold digits. ValueOf(CustomMarshalled(n)) gives n back.
        /// </summary>
        static int ValueOf(CustomMarshalledClass c) { return int.Parse(c.Value); }
        static CustomMarshalledClass CustomMarshalled(int value) { return new CustomMarshalledClass { Value = value.ToString() }; }

        /// <summary>
        /// Decodes, adds one and re-encodes: Value "41" becomes a new instance holding "42".
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeCustomMarshalled_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static CustomMarshalledClass InvokeCustomMarshalled(CustomMarshalledClass arg) { return CustomMarshalled(ValueOf(arg) + 1); }
        /// <summary>
        /// Returns the decoded number without building a new instance.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeCustomMarshalledIn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeCustomMarshalledIn(in CustomMarshalledClass arg) { return ValueOf(arg); }
        /// <summary>
        /// Shifts the ref value one decimal place and appends arg: value "3" and arg "4" give "34".
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeCustomMarshalledRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeCustomMarshalledRef(CustomMarshalledClass arg, ref CustomMarshalledClass value) { value = CustomMarshalled(ValueOf(value) * 10 + ValueOf(arg)); }
        /// <summary>
        /// The out value is the same instance as the input.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeCustomMarshalledOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeCustomMarshalledOut(CustomMarshalledClass arg, out CustomMarshalledClass result) { result = arg; }
        /// <summary>
        /// Same increment as InvokeCustomMarshalled, but the marshaller is named on the ref
        /// parameter by attribute; "7" becomes "8".
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeCustomMarshalledRefAttribute_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeCustomMarshalledRefAttribute([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(CustomMarshaller))] ref CustomMarshalledClass value) { value = CustomMarshalled(ValueOf(value) + 1); }

        /// <summary>
        /// Each Guid parameter names GuidStringMarshaller, so its native form is set by that
        /// marshaller. The "N" format gives 32 hex digits with no hyphens.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidByValue_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeGuidByValue([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] Guid id) { return id.ToString("N"); }
        /// <summary>
        /// The in parameter is a read-only reference; copying it into a local first means ToString
        /// runs on a plain copy.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidIn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeGuidIn([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] in Guid id) { Guid local = id; return local.ToString("N"); }
        /// <summary>
        /// The return attribute applies GuidStringMarshaller to the returned Guid as well, not just
        /// to parameters.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidReturn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        [return: UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))]
        static Guid InvokeGuidReturn() { return kProxyGuid; }
        /// <summary>
        /// Produces kProxyGuid through an out parameter, to compare with the return form above.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeGuidOut([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] out Guid id) { id = kProxyGuid; }
        /// <summary>
        /// Changes the Guid only when it equals kProxyGuid; any other value, Guid.Empty included,
        /// goes back as it came in.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeGuidRef([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] ref Guid id) { if (id == kProxyGuid) id = kProxyOtherGuid; }
        /// <summary>
        /// Empty body, so the ref value written back is exactly the one received; this checks a
        /// round trip through the marshaller with no change.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidRefUnchanged_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeGuidRefUnchanged([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] ref Guid id) { }
        /// <summary>
        /// Lets a caller check whether an empty Guid arrives as Guid.Empty after marshalling.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidIsEmpty_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static bool InvokeGuidIsEmpty([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] Guid id) { return id == Guid.Empty; }
        /// <summary>
        /// Writes Guid.Empty through the out parameter, the counterpart of InvokeGuidIsEmpty.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeGuidOutEmpty_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeGuidOutEmpty([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(GuidStringMarshaller))] out Guid id) { id = Guid.Empty; }

        /// <summary>
        /// Builds the two-level struct used by the chained targets, with the number stored in
        /// inner.value.
        /// </summary>
        static ChainedOuter Chained(int value) { return new ChainedOuter { inner = new ChainedInner { value = value } }; }
        /// <summary>
        /// Reads the nested value and adds one: inner.value 5 becomes a new ChainedOuter holding 6.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeChained_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static ChainedOuter InvokeChained(ChainedOuter arg) { return Chained(arg.inner.value + 1); }
        /// <summary>
        /// Returns the nested number from a read-only reference.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeChainedIn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeChainedIn(in ChainedOuter arg) { return arg.inner.value; }
        /// <summary>
        /// Same arithmetic as InvokeCustomMarshalledRef: value 1 and arg 2 give 12.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeChainedRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeChainedRef(ChainedOuter arg, ref ChainedOuter value) { value = Chained(value.inner.value * 10 + arg.inner.value); }
        /// <summary>
        /// Copies the input to the out parameter unchanged.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeChainedOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeChainedOut(ChainedOuter arg, out ChainedOuter result) { result = arg; }
        /// <summary>
        /// Same increment as InvokeCustomMarshalledRefAttribute, but through
        /// CustomMarshallerUsingInParameters, so the two marshallers can be compared on one input.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeCustomMarshalledRefInParameters_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeCustomMarshalledRefInParameters([UnityMarshalAs(default(NativeType), CustomMarshaller = typeof(CustomMarshallerUsingInParameters))] ref CustomMarshalledClass value) { value = CustomMarshalled(ValueOf(value) + 1); }

        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeThrows_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeThrows(object payload)
        {
            // Every call throws InvalidOperationException with kProxyThrowMessage, so a caller can
            // match it by type and message.
            var ex = new InvalidOperationException(kProxyThrowMessage);
            // Exception.Data carries the payload object with the exception, so the receiving side
            // can check it came through intact.
            ex.Data[kProxyThrowPayloadKey] = payload;
            throw ex;
        }

        /// <summary>
        /// Name gives each overload its own native name, because all three share the C# name
        /// InvokeOverload. Examples: 3 gives 4, 1.5f gives 3f, "x" gives "x (string overload)".
        /// </summary>
        [RequiredByNativeCode(Name="InvokeOverloadTakingInt", Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeOverloadTakingInt_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeOverload(int arg) { return arg + 1; }
        [RequiredByNativeCode(Name="InvokeOverloadTakingFloat", Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeOverloadTakingFloat_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static float InvokeOverload(float arg) { return arg * 2f; }
        [RequiredByNativeCode(Name="InvokeOverloadTakingString", Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeOverloadTakingString_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeOverload(string arg) { return arg + kOverloadStringSuffix; }
        /// <summary>
        /// Has no attribute, so unlike the three above it has no native-facing name; with it, the
        /// bare name InvokeOverload matches four methods.
        /// </summary>
        static int InvokeOverload() { return -1; }

        /// <summary>
        /// Appends kStringSuffix: "hi" gives "hi (from managed)".
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeStringReturn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeStringReturn(string arg) { return arg + kStringSuffix; }
        /// <summary>
        /// Returns null, the case TestInvokeStringReturnNull reads back.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeStringReturnNull_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeStringReturnNull() { return null; }
        /// <summary>
        /// Rewrites the ref string in place; a null input becomes just the suffix.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeStringRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeStringRef(ref string value) { value = value + kStringSuffix; }
        /// <summary>
        /// Same result as InvokeStringReturn, delivered through an out parameter.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeStringOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeStringOut(string arg, out string result) { result = arg + kStringSuffix; }
        /// <summary>
        /// Null through an out parameter, the case TestInvokeStringOutNull reads back.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeStringOutNull_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeStringOutNull(out string result) { result = null; }

        /// <summary>
        /// Plain component sum: (1, 2, 3) gives 6.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeVector3Sum_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static float InvokeVector3Sum(Vector3 v) { return v.x + v.y + v.z; }
        /// <summary>
        /// Weights 1, 10 and 100 place each component in its own decimal digit: (1, 2, 3) gives
        /// 321. A swapped or dropped component shows as a different number for small whole inputs.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeVector3InWeightedSum_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static float InvokeVector3InWeightedSum(in Vector3 v) { return v.x + v.y * 10f + v.z * 100f; }
        /// <summary>
        /// Scales in place through ref: (1, 2, 3) with scale 2 becomes (2, 4, 6).
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeVector3Scale_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeVector3Scale(ref Vector3 v, float scale) { v = v * scale; }
        /// <summary>
        /// Builds consecutive components from x: x=1 gives (1, 2, 3).
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeVector3Out_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeVector3Out(float x, out Vector3 v) { v = new Vector3(x, x + 1f, x + 2f); }

        /// <summary>
        /// Works on the id's ulong value: 41 becomes 42. Unless overflow checking is on,
        /// ulong.MaxValue wraps to 0.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEntityIdNext_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static EntityId InvokeEntityIdNext(EntityId id) { return EntityId.FromULong(EntityId.ToULong(id) + 1UL); }
        /// <summary>
        /// Returns the raw ulong so the in-parameter value can be checked exactly.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEntityIdIn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static ulong InvokeEntityIdIn(in EntityId id) { return EntityId.ToULong(id); }
        /// <summary>
        /// Doubles the ulong value in place: 21 becomes 42.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEntityIdRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeEntityIdRef(ref EntityId id) { id = EntityId.FromULong(EntityId.ToULong(id) * 2UL); }
        /// <summary>
        /// The out value is an unchanged copy of the input.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeEntityIdOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeEntityIdOut(EntityId id, out EntityId result) { result = id; }

        /// <summary>
        /// Null maps to kNullTypeName. FullName itself can be null for some types, such as generic
        /// type parameters, and that null is returned as is.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeTypeName_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeTypeName(Type type) { return type == null ? kNullTypeName : type.FullName; }
        /// <summary>
        /// Always returns the declaring class's own Type, giving a fixed known answer.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeTypeReturn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static Type InvokeTypeReturn() { return typeof(InvokeTests); }
        /// <summary>
        /// Always returns typeof(ProxyInstanceTarget), a different Type from the return case, so
        /// the two paths can't be confused.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeTypeOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeTypeOut(out Type type) { type = typeof(ProxyInstanceTarget); }
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeTypeRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeTypeRef(ref Type type)
        {
            // int maps to string. The early return stops the final line from replacing the result
            // with object.
            if (type == typeof(int)) { type = typeof(string); return; }
            // float maps to null, which checks that a null Type can come back through a ref
            // parameter.
            if (type == typeof(float)) { type = null; return; }
            // Every other input, including null, becomes object.
            type = typeof(object);
        }
        /// <summary>
        /// Builds "DeclaringType.Name" and "Name", so InvokeBool gives "InvokeTests.InvokeBool". A
        /// null method throws NullReferenceException.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeMethodInfoName_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeMethodInfoName(MethodInfo method) { return method.DeclaringType.Name + "." + method.Name; }
        /// <summary>
        /// nameof ties the lookup to the method's name. Static|NonPublic matches the private static
        /// InvokeBool, which has just one overload, so the lookup isn't ambiguous.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeMethodInfoReturn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static MethodInfo InvokeMethodInfoReturn() { return typeof(InvokeTests).GetMethod(nameof(InvokeBool), BindingFlags.Static | BindingFlags.NonPublic); }
        /// <summary>
        /// Same "Type.Member" form as InvokeMethodInfoName, for a field.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeFieldInfoName_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static string InvokeFieldInfoName(FieldInfo field) { return field.DeclaringType.Name + "." + field.Name; }

        /// <summary>
        /// Null returns -1, so it is distinguishable from an empty array, which sums to 0. {1, 2,
        /// 3} gives 6; the sum wraps on overflow unless checking is on.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntArraySum_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeIntArraySum(int[] values)
        {
            if (values == null) return -1;
            int sum = 0;
            foreach (var value in values) sum += value;
            return sum;
        }
        /// <summary>
        /// Fills slots with 10, 20, 30, and so on: count 3 gives {10, 20, 30}; count 0 gives an
        /// empty array. A negative count makes the array allocation throw OverflowException.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntArrayReturn_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int[] InvokeIntArrayReturn(int count)
        {
            var result = new int[count];
            for (int i = 0; i < count; i++) result[i] = (i + 1) * 10;
            return result;
        }
        /// <summary>
        /// Same array as InvokeIntArrayReturn, delivered through an out parameter.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntArrayOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeIntArrayOut(int count, out int[] values) { values = InvokeIntArrayReturn(count); }
        /// <summary>
        /// Replaces the ref array with a copy one slot longer ending in 99: {1, 2} becomes {1, 2,
        /// 99}. The original array is not modified, and a null input throws on values.Length.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntArrayRef_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeIntArrayRef(ref int[] values)
        {
            var extended = new int[values.Length + 1];
            Array.Copy(values, extended, values.Length);
            extended[values.Length] = 99;
            values = extended;
        }

        /// <summary>
        /// Writes start+i into each slot of the caller's buffer, so the results land in memory the
        /// caller owns. An empty span is left untouched.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeSpanFill_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeSpanFill(Span<float> buffer, float start)
        {
            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = start + i;
        }

        /// <summary>
        /// An empty span returns -1, unlike InvokeIntArraySum, where an empty array gives 0. A span
        /// can't be null, so empty is the only edge case here.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeReadOnlySpanSum_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static int InvokeReadOnlySpanSum(ReadOnlySpan<int> values)
        {
            if (values.Length == 0) return -1;
            int sum = 0;
            foreach (var value in values) sum += value;
            return sum;
        }

        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntPointer_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        unsafe static int InvokeIntPointer(int* value)
        {
            // Reads the value before writing, so the result uses the original: 5 in memory becomes
            // 10, and the method returns 6.
            int initial = *value;
            *value = initial * 2;
            return initial + 1;
        }

        /// <summary>
        /// Pointer arithmetic on int* moves sizeof(int), 4 bytes, forward; nothing is read or
        /// written through either pointer.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeIntPointerOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        unsafe static void InvokeIntPointerOut(int* source, out int* result) => result = source + 1;

        /// <summary>
        /// Mixes three ref parameters of different widths with one out enum: true, 4, 3.0 become
        /// false, 12, 1.5, and e32 is always SomeEnum.B.
        /// </summary>
        [RequiredByNativeCode(Optional=true)]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("UnityEngine_InvokeTests_InvokeMixedRefOut_UnmanagedCallers", typeof(Unity.Private.Scripting.Interop.UnityEngine_MarshallingModule_ProxyFunctionPointers))]
        static void InvokeMixedRefOut(ref bool flag, ref long big, ref double real, out SomeEnum e32)
        {
            flag = !flag;
            // Tripling wraps on overflow unless checking is on.
            big = big * 3;
            real = real / 2.0;
            e32 = SomeEnum.B;
        }
    }
}
