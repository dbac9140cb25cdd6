/*
 * Exposes static helpers of the native UIElements class UxmlUtility to managed code through
 * Il2CppInterop. The static constructor locates the native class, initializes it and caches one
 * method handle per native method under its metadata token. Each wrapper then packs its arguments
 * into a stack buffer of native pointers and calls the cached handle through il2cpp_runtime_invoke
 * with no instance. It rethrows any native exception and turns the returned pointer into a managed
 * string, a pooled wrapper object, or null. All state is the set of readonly handles written once
 * before any wrapper can run.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime.Arrays;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Abstract wrapper over the native class; its members are static, and instances only exist as
    /// wrappers around existing native object pointers.
    /// </summary>
    public abstract unsafe class UxmlUtility : Il2CppSystem.Object
    {
        /// <summary>
        /// Handles to native method descriptors, one per overload, each assigned exactly once in
        /// the static constructor. A wrapper passes its handle to il2cpp_runtime_invoke, so a
        /// handle left at zero would make that call fail.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_ParseStringListAttribute_Public_Static_List_1_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_MoveListItem_Public_Static_Void_IList_Int32_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseFloat_Public_Static_Single_String_Single_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseByte_Public_Static_Byte_String_Byte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseSByte_Public_Static_SByte_String_SByte_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseShort_Public_Static_Int16_String_Int16_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseUShort_Public_Static_UInt16_String_UInt16_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseInt_Public_Static_Int32_String_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseUint_Public_Static_UInt32_String_UInt32_0;
        private static readonly IntPtr NativeMethodInfoPtr_TryParseFloatAttribute_Public_Static_Single_String_IUxmlAttributes_byref_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_TryParseIntAttribute_Public_Static_Int32_String_IUxmlAttributes_byref_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_ParseType_Public_Static_Type_String_Type_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValidateUxmlName_Public_Static_String_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_TypeToString_Public_Static_String_Type_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Bounds_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_BoundsInt_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Rect_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_RectInt_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector2_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector2Int_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector3_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector3Int_0;
        private static readonly IntPtr NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector4_0;
        private static readonly IntPtr NativeMethodInfoPtr_CloneObject_Public_Static_Object_Object_0;

        /// <summary>
        /// The steps run in a fixed order. The class pointer is stored first, then the native class
        /// is initialized so its own static state exists before any of its methods are invoked, and
        /// only then are method handles looked up against that same pointer.
        /// </summary>
        static UxmlUtility()
        {
            // Looks up the native class by assembly, namespace and name and stores it in the
            // per-type pointer store, which the interop runtime reads when it wraps objects of
            // this type.
            Il2CppClassPointerStore<UxmlUtility>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "UxmlUtility");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UxmlUtility>.NativeClassPtr);
            IntPtr classPtr = Il2CppClassPointerStore<UxmlUtility>.NativeClassPtr;
            // Each method is found by its metadata token within this class rather than by name, so
            // overloads that share a name, such as the ValueToString family, still get distinct
            // handles.
            NativeMethodInfoPtr_ParseStringListAttribute_Public_Static_List_1_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674165);
            NativeMethodInfoPtr_MoveListItem_Public_Static_Void_IList_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674166);
            NativeMethodInfoPtr_ParseFloat_Public_Static_Single_String_Single_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674167);
            NativeMethodInfoPtr_ParseByte_Public_Static_Byte_String_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674168);
            NativeMethodInfoPtr_ParseSByte_Public_Static_SByte_String_SByte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674169);
            NativeMethodInfoPtr_ParseShort_Public_Static_Int16_String_Int16_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674170);
            NativeMethodInfoPtr_ParseUShort_Public_Static_UInt16_String_UInt16_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674171);
            NativeMethodInfoPtr_ParseInt_Public_Static_Int32_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674172);
            NativeMethodInfoPtr_ParseUint_Public_Static_UInt32_String_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674173);
            NativeMethodInfoPtr_TryParseFloatAttribute_Public_Static_Single_String_IUxmlAttributes_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674174);
            NativeMethodInfoPtr_TryParseIntAttribute_Public_Static_Int32_String_IUxmlAttributes_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674175);
            NativeMethodInfoPtr_ParseType_Public_Static_Type_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674176);
            NativeMethodInfoPtr_ValidateUxmlName_Public_Static_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674177);
            NativeMethodInfoPtr_TypeToString_Public_Static_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674178);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Bounds_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674179);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_BoundsInt_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674180);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Rect_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674181);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_RectInt_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674182);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector2_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674183);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector2Int_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674184);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector3_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674185);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector3Int_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674186);
            NativeMethodInfoPtr_ValueToString_Public_Static_String_Vector4_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674187);
            NativeMethodInfoPtr_CloneObject_Public_Static_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100674188);
        }

        /// <summary>
        /// Splits a native item-list string into a native list of strings by invoking the native
        /// method. A null native result becomes null here rather than an empty list.
        /// </summary>
        [CallerCount(4), CachedScanResults(RefRangeStart = 1800939, RefRangeEnd = 1800943, XrefRangeStart = 1800924, XrefRangeEnd = 1800939, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static Il2CppSystem.Collections.Generic.List<string> ParseStringListAttribute(string /* System.String */ itemList)
        {
            // The buffer holds exactly one slot because the native method takes one argument; the
            // slot count and order must match the native signature.
            IntPtr* __args = stackalloc IntPtr[1];
            __args[0] = IL2CPP.ManagedStringToIl2Cpp(itemList);
            // The instance argument is IntPtr.Zero because the target is static. Any exception
            // thrown natively is reported through the out pointer instead of propagating directly.
            IntPtr ___ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ParseStringListAttribute_Public_Static_List_1_String_String_0, IntPtr.Zero, (void**)__args, out var ___ex);
            // Checked before the return value is used, so a failed native call surfaces as a
            // managed exception and a garbage result is never wrapped.
            Il2CppException.RaiseExceptionIfNecessary(___ex);
            // Il2CppObjectPool.Get produces a managed wrapper for the native list pointer; a zero
            // pointer is mapped to null explicitly.
            return (___ret == IntPtr.Zero) ? (Il2CppSystem.Collections.Generic.List<string>)null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<string>>(___ret);
        }

        /// <summary>
        /// Resolves a type from its string form through the native method. defaultType is forwarded
        /// as the second argument, so a caller that omits it passes a null native pointer.
        /// </summary>
        [CallerCount(5), CachedScanResults(RefRangeStart = 1801056, RefRangeEnd = 1801061, XrefRangeStart = 1801043, XrefRangeEnd = 1801056, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static Il2CppSystem.Type ParseType(string /* System.String */ value, Il2CppSystem.Type /* System.Type */ defaultType = null)
        {
            IntPtr* __args = stackalloc IntPtr[2];
            __args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
            // A null defaultType is sent as IntPtr.Zero; otherwise the wrapper's underlying native
            // pointer is passed, not the managed wrapper itself.
            __args[1] = defaultType == null ? IntPtr.Zero : ((Il2CppObjectBase)defaultType).Pointer;
            IntPtr ___ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ParseType_Public_Static_Type_String_Type_0, IntPtr.Zero, (void**)__args, out var ___ex);
            Il2CppException.RaiseExceptionIfNecessary(___ex);
            return (___ret == IntPtr.Zero) ? (Il2CppSystem.Type)null : Il2CppObjectPool.Get<Il2CppSystem.Type>(___ret);
        }

        /// <summary>
        /// Runs the native name validation on name and returns the native string result converted
        /// to a managed string.
        /// </summary>
        [CallerCount(3), CachedScanResults(RefRangeStart = 1801089, RefRangeEnd = 1801092, XrefRangeStart = 1801061, XrefRangeEnd = 1801089, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static string ValidateUxmlName(string /* System.String */ name)
        {
            IntPtr* __args = stackalloc IntPtr[1];
            __args[0] = IL2CPP.ManagedStringToIl2Cpp(name);
            IntPtr ___ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateUxmlName_Public_Static_String_String_0, IntPtr.Zero, (void**)__args, out var ___ex);
            Il2CppException.RaiseExceptionIfNecessary(___ex);
            // The result comes back as a raw native string pointer, so it is converted with
            // Il2CppStringToManaged rather than through the object pool.
            return IL2CPP.Il2CppStringToManaged(___ret);
        }

        /// <summary>
        /// Converts a type to its native string form. The argument goes through
        /// Il2CppObjectBaseToPtr instead of the explicit null check that ParseType uses.
        /// </summary>
        [CallerCount(3), CachedScanResults(RefRangeStart = 1801098, RefRangeEnd = 1801101, XrefRangeStart = 1801092, XrefRangeEnd = 1801098, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static string TypeToString(Il2CppSystem.Type /* System.Type */ value)
        {
            IntPtr* __args = stackalloc IntPtr[1];
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value);
            IntPtr ___ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_TypeToString_Public_Static_String_Type_0, IntPtr.Zero, (void**)__args, out var ___ex);
            Il2CppException.RaiseExceptionIfNecessary(___ex);
            return IL2CPP.Il2CppStringToManaged(___ret);
        }

        /// <summary>
        /// Asks the native side to clone an object and returns the clone wrapped as a plain
        /// Il2CppSystem.Object, so callers must cast it back to the concrete wrapper type they
        /// expect.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1801310, XrefRangeEnd = 1801318, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static Il2CppSystem.Object CloneObject(Il2CppSystem.Object /* System.Object */ value)
        {
            IntPtr* __args = stackalloc IntPtr[1];
            __args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value);
            IntPtr ___ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CloneObject_Public_Static_Object_Object_0, IntPtr.Zero, (void**)__args, out var ___ex);
            Il2CppException.RaiseExceptionIfNecessary(___ex);
            // A zero native pointer becomes null; otherwise the pool returns a wrapper typed only
            // as Il2CppSystem.Object, whatever the clone's real class.
            return (___ret == IntPtr.Zero) ? (Il2CppSystem.Object)null : Il2CppObjectPool.Get<Il2CppSystem.Object>(___ret);
        }

        /// <summary>
        /// Binds a managed wrapper to an existing native object pointer. It allocates nothing
        /// natively, and the base class keeps the pointer.
        /// </summary>
        public UxmlUtility(IntPtr pointer) : base(pointer)
        {
        }
    }
}
