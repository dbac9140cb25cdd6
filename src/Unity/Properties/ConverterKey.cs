/*
 * Wraps a native IL2CPP value type that pairs a source type with a destination type, so that
 * managed code can build, compare, hash and print these keys by calling into the native runtime.
 * The static constructor resolves the class, its two field handles and six method handles once,
 * and every other member depends on those handles. Each method packs its arguments into a native
 * pointer array, invokes the native method on the unboxed value data, rethrows any native
 * exception, and unboxes or converts the result. SourceType and DestinationType read and write the
 * boxed object's memory directly at the field offsets the runtime reports.
 */
namespace Unity.Properties
{
    public sealed partial class ConverterKey : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Allocates a fresh boxed instance through the base constructor, then runs the native
        /// two-argument constructor on it, so the native code fills in the pair rather than the
        /// property setters.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 225257, RefRangeEnd = 225333, XrefRangeStart = 225257, XrefRangeEnd = 225333, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(76)]
        public unsafe ConverterKey(Il2CppSystem.Type source, Il2CppSystem.Type destination) : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKey>.NativeClassPtr))
        {
            // Slot order must match the native signature: source first, destination second.
            var __params = stackalloc void*[2];
            __params[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(source);
            __params[1] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(destination);
            System.IntPtr __exception;
            // The native object is a boxed value type, so its instance methods receive the address
            // of the unboxed data as this, not the box itself.
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Type_Type_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __params, out __exception);
            // Turns a native exception reported through __exception into a managed throw before
            // the result is used.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
        /// <summary>
        /// Assigned once in the static constructor; every call to the two-argument constructor
        /// depends on it being resolved.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Type_Type_0;

        /// <summary>
        /// Returns the native ToString text, converted from the returned IL2CPP string into a
        /// managed string.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1144912, XrefRangeEnd = 1144933, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public override unsafe string ToString()
        {
            // The returned pointer is discarded; the call only checks this before the invoke,
            // which repeats the same conversion.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception;
            var __params = (void**)null;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_String_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1144933, XrefRangeEnd = 1144941, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool PrintMembers(Il2CppSystem.Text.StringBuilder builder)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __params = stackalloc void*[1];
            __params[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(builder);
            System.IntPtr __exception;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PrintMembers_Private_Boolean_StringBuilder_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // The invoke hands back value-type results boxed, so the bool is read from the unboxed
            // data of the returned object.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_PrintMembers_Private_Boolean_StringBuilder_0;

        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1144941, XrefRangeEnd = 1144946, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public override unsafe int GetHashCode()
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exception;
            var __params = (void**)null;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;

        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1144946, XrefRangeEnd = 1144950, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public override unsafe bool Equals(Il2CppSystem.Object obj)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __params = stackalloc void*[1];
            __params[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(obj);
            System.IntPtr __exception;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;

        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1144953, RefRangeEnd = 1144954, XrefRangeStart = 1144950, XrefRangeEnd = 1144953, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(1)]
        public unsafe bool Equals(Unity.Properties.ConverterKey other)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __params = stackalloc void*[1];
            // Unboxing here passes the struct contents, matching how the native code expects a
            // by-value ConverterKey argument.
            __params[0] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(other));
            System.IntPtr __exception;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ConverterKey_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ConverterKey_0;

        /// <summary>
        /// Wraps an existing native object at pointer without allocating or running any native
        /// constructor.
        /// </summary>
        public ConverterKey(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a boxed instance but runs no native constructor, so SourceType and
        /// DestinationType stay as allocated until set.
        /// </summary>
        public ConverterKey() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr))
        {
        }

        /// <summary>
        /// Order matters: the class pointer must be stored before the field and method lookups,
        /// since each lookup takes it as input.
        /// </summary>
        static ConverterKey()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.PropertiesModule.dll"
                , "Unity.Properties", "ConverterKey");
            // Runs the native class initialiser so static state on the native side is ready before
            // any method handle is used.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr);
            NativeFieldInfoPtr_SourceType = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, "SourceType");
            NativeFieldInfoPtr_DestinationType = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, "DestinationType");
            // Method handles are found by metadata token on this class; each token maps to one of
            // the native methods wrapped above.
            NativeMethodInfoPtr__ctor_Public_Void_Type_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, 100663626);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, 100663627);
            NativeMethodInfoPtr_PrintMembers_Private_Boolean_StringBuilder_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, 100663628);
            NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, 100663629);
            NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, 100663630);
            NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ConverterKey_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.ConverterKey>.NativeClassPtr, 100663631);
        }

        /// <summary>
        /// Reads and writes the native field in place, so changes are seen by any other wrapper
        /// over the same boxed object.
        /// </summary>
        public unsafe Il2CppSystem.Type SourceType
        {
            get
            {
                var __pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The field offset is added to the boxed object's address, not to the unboxed data
                // address the methods use.
                var __fieldValuePtr = (System.IntPtr)((byte*)__pointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SourceType));
                var __fieldValue = *(System.IntPtr*)__fieldValuePtr;
                // A zero pointer maps to null; otherwise the object pool supplies a managed
                // wrapper for the native Type.
                return __fieldValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Type>(__fieldValue);
            }
            set
            {
                var __pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores through the GC write barrier so the collector tracks the new reference
                // held inside the box.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (System.IntPtr)((byte*)__pointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SourceType)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        private static readonly System.IntPtr NativeFieldInfoPtr_SourceType;

        /// <summary>
        /// Same in-place field access as SourceType, using the DestinationType field handle.
        /// </summary>
        public unsafe Il2CppSystem.Type DestinationType
        {
            get
            {
                var __pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var __fieldValuePtr = (System.IntPtr)((byte*)__pointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DestinationType));
                var __fieldValue = *(System.IntPtr*)__fieldValuePtr;
                return __fieldValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Type>(__fieldValue);
            }
            set
            {
                var __pointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(__pointer, (System.IntPtr)((byte*)__pointer + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_DestinationType)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        private static readonly System.IntPtr NativeFieldInfoPtr_DestinationType;

        /// <summary>
        /// Defined as the negation of == applied to the two wrappers, so it agrees with whatever ==
        /// means for this type.
        /// </summary>
        public static bool operator !=(Unity.Properties.ConverterKey left, Unity.Properties.ConverterKey right) => !(left == right);
    }
}
