/*
 * Wraps a native IL2CPP comparer for source and destination type keys, giving managed code its
 * equality test, hash and a shared instance. The static constructor resolves the class, the static
 * Instance field and three method handles that every other member uses. Both comparison methods
 * pass each key as its unboxed value data and call the native method on the comparer object
 * itself, then rethrow any native exception and unbox the result.
 */
namespace Unity.Properties
{
    public sealed class ConverterKeyComparer : Il2CppSystem.Object
    {
        /// <summary>
        /// Compares two keys natively; neither key may be null, since each is converted to its
        /// unboxed data address.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1144954, XrefRangeEnd = 1144957, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe bool Equals(Unity.Properties.ConverterKey x, Unity.Properties.ConverterKey y)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __params = stackalloc void*[2];
            __params[0] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(x));
            __params[1] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(y));
            System.IntPtr __exception;
            // The comparer is a reference type, so this is passed as the object pointer itself,
            // unlike the key's own methods, which unbox it.
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ConverterKey_ConverterKey_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ConverterKey_ConverterKey_0;

        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1144957, XrefRangeEnd = 1144968, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public unsafe int GetHashCode(Unity.Properties.ConverterKey obj)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __params = stackalloc void*[1];
            __params[0] = (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(obj));
            System.IntPtr __exception;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_ConverterKey_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_ConverterKey_0;

        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 195, RefRangeEnd = 2844, XrefRangeStart = 195, XrefRangeEnd = 2844, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [Il2CppInterop.Common.Attributes.CallerCount(2649)]
        public unsafe ConverterKeyComparer() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr))
        {
            System.IntPtr __exception;
            var __params = (void**)null;
            var __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __params, out __exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
        }
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Wraps an existing native comparer without allocating or running a constructor.
        /// </summary>
        public ConverterKeyComparer(System.IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The class pointer is stored and initialised first because the Instance field lookup and
        /// method token lookups all depend on it.
        /// </summary>
        static ConverterKeyComparer()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.PropertiesModule.dll"
                , "Unity.Properties", "ConverterKeyComparer");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr);
            NativeFieldInfoPtr_Instance = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr, "Instance");
            NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_ConverterKey_ConverterKey_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr, 100663632);
            NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_ConverterKey_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr, 100663633);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ConverterKeyComparer>.NativeClassPtr, 100663634);
        }

        /// <summary>
        /// Reads and writes the native static field on every access rather than caching a managed
        /// copy.
        /// </summary>
        public static unsafe Unity.Properties.ConverterKeyComparer Instance
        {
            get
            {
                System.IntPtr __field;
                // The static value is copied into a local pointer; zero yields null, otherwise the
                // pool supplies the wrapper.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Instance, &__field);
                return __field == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Unity.Properties.ConverterKeyComparer>(__field);
            }
            // Writes the wrapped object's native pointer straight into the static field.
            set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Instance, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
        private static readonly System.IntPtr NativeFieldInfoPtr_Instance;
    }
}
