/*
 * Exposes a native IL2CPP value type that holds a metric's type, name and time in seconds, so
 * managed code can read and write its fields in native memory. The static constructor resolves the
 * native class, runs its initialization and looks up the field handles before any property is
 * used. Each accessor then adds the field's runtime offset to the object's native address to reach
 * its slot.
 */
#pragma warning disable CS0109
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.FieldInfo;
using Il2CppInterop.Runtime.Runtime;

namespace UnityEngine.Purchasing.Telemetry {
    public sealed class TelemetryMetricParams : Il2CppSystem.ValueType
    {
        private static readonly IntPtr NativeFieldInfoPtr_type;
        private static readonly IntPtr NativeFieldInfoPtr_name;
        private static readonly IntPtr NativeFieldInfoPtr_timeSeconds;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_TelemetryMetricTypes_String_Double_0;

        static TelemetryMetricParams()
        {
            Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.dll", "UnityEngine.Purchasing.Telemetry", "TelemetryMetricParams");
            // Runs the native class initializer before the field and method lookups that follow.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr);
            TelemetryMetricParams.NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr, "type");
            TelemetryMetricParams.NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr, "name");
            TelemetryMetricParams.NativeFieldInfoPtr_timeSeconds = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr, "timeSeconds");
            TelemetryMetricParams.NativeMethodInfoPtr__ctor_Internal_Void_TelemetryMetricTypes_String_Double_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr, 100663420);
        }

        /// <summary>
        /// Wraps an existing native object at the given pointer without allocating a new one.
        /// </summary>
        public TelemetryMetricParams(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new native instance of the class and wraps it.
        /// </summary>
        public TelemetryMetricParams() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TelemetryMetricParams>.NativeClassPtr))
        {
        }

        public unsafe TelemetryMetricTypes type
        {
            get
            {
                // The field address is the object's native base plus the offset the runtime
                // reports for this field handle, and the enum value is read straight from that
                // address.
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TelemetryMetricParams.NativeFieldInfoPtr_type));
                return *(TelemetryMetricTypes*)ptr;
            }
            set
            {
                *(TelemetryMetricTypes*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TelemetryMetricParams.NativeFieldInfoPtr_type)) = value;
            }
        }

        public unsafe string name
        {
            get
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TelemetryMetricParams.NativeFieldInfoPtr_name));
                // The field stores a pointer to a native string, which is turned into a managed
                // string here.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)ptr);
            }
            set
            {
                var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The managed value is converted to a native string and stored through the
                // runtime's write barrier rather than a raw pointer store, so the garbage
                // collector sees the new reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)(void*)ptr + (int)IL2CPP.il2cpp_field_get_offset(TelemetryMetricParams.NativeFieldInfoPtr_name)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe double timeSeconds
        {
            get
            {
                var ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TelemetryMetricParams.NativeFieldInfoPtr_timeSeconds));
                // Read directly as a raw double at the field's offset, with no conversion.
                return *(double*)ptr;
            }
            set
            {
                *(double*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TelemetryMetricParams.NativeFieldInfoPtr_timeSeconds)) = value;
            }
        }
    }
}
