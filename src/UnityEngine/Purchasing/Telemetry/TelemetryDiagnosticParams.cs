/*
 * Exposes a native value type with two string fields, a diagnostic name and an exception text, as
 * a managed wrapper around its boxed object. The static constructor resolves the class, the two
 * field handles and the native two-string constructor. Objects are created in one of three ways:
 * the string constructor allocates a box and runs the native constructor on it, the parameterless
 * constructor allocates a box and stops there, and the pointer constructor wraps an existing
 * object. The name and exception properties read and write the native fields directly. Each access
 * finds the field's address from the object pointer plus the field offset.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine.Purchasing.Telemetry;

namespace UnityEngine.Purchasing.Telemetry
{
    public sealed class TelemetryDiagnosticParams : Il2CppSystem.ValueType
    {
        [CallerCount(47)]
        [CachedScanResults(RefRangeStart = 76504, RefRangeEnd = 76551, XrefRangeStart = 76504, XrefRangeEnd = 76551, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe TelemetryDiagnosticParams(string diagnosticName, string diagnosticException) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr))
        {
            // The slot order matches the native constructor's parameters: the diagnostic name
            // first, then the exception text.
            nint* array = stackalloc nint[2];
            array[0] = IL2CPP.ManagedStringToIl2Cpp(diagnosticName);
            array[1] = IL2CPP.ManagedStringToIl2Cpp(diagnosticException);
            {
                // The constructor runs on the unboxed data pointer rather than on the box, because
                // a value type's constructor works on the value itself.
                var intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_String_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)array, out var ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
            }
        }

        public TelemetryDiagnosticParams(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates the box but does not call the native constructor, so both fields keep their
        /// default values.
        /// </summary>
        public TelemetryDiagnosticParams() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr))
        {
        }

        public unsafe string name
        {
            get
            {
                // The field's address is the object pointer plus the offset the runtime reports
                // for the name field, and the string pointer stored there is converted to a
                // managed string.
                var ptr = (IntPtr*)(void*)((ulong)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name));
                return IL2CPP.Il2CppStringToManaged(*ptr);
            }

            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var value2 = IL2CPP.ManagedStringToIl2Cpp(value);
                // The write goes through the GC write barrier, so the collector records the new
                // string reference stored in the object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((ulong)ptr + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name)), value2);
            }
        }

        public unsafe string exception
        {
            get
            {
                // This uses the same address calculation as name, but with the exception field's
                // offset.
                var ptr = (IntPtr*)(void*)((ulong)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                           (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_exception));
                return IL2CPP.Il2CppStringToManaged(*ptr);
            }

            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var value2 = IL2CPP.ManagedStringToIl2Cpp(value);
                // Like name, this stores the converted string through the write barrier.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr,
                    (IntPtr)((ulong)ptr + (ulong)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_exception)), value2);
            }
        }

        /// <summary>
        /// These handles are resolved once, while field offsets are fetched again on every property
        /// access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_name;

        private static readonly IntPtr NativeFieldInfoPtr_exception;

        /// <summary>
        /// Used only by the two-string constructor, which needs this handle before it can invoke
        /// the native constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_String_String_0;

        static TelemetryDiagnosticParams()
        {
            Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.dll", "UnityEngine.Purchasing.Telemetry", "TelemetryDiagnosticParams");
            // Initializes the native class before its fields and constructor are looked up.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr);
            NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr, "name");
            NativeFieldInfoPtr_exception = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr, "exception");
            // The constructor is found by metadata token, while the two fields are found by name.
            NativeMethodInfoPtr__ctor_Internal_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TelemetryDiagnosticParams>.NativeClassPtr, 100663396);
        }

    }
}
