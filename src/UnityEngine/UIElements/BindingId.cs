/*
 * Gives managed code access to a native UI Toolkit binding identifier value type by forwarding
 * each operation through the IL2CPP runtime. The static constructor resolves the native class,
 * three fields by name and thirteen methods by token into static handles, and every constructor,
 * operator, override and accessor reads one of these handles. Instance calls pass the unboxed data
 * of this wrapper's native box as the receiver, while static operators pass zero. Each invoke is
 * followed by a check that turns a native exception into a managed one. Results come back as
 * native pointers that are wrapped, converted to managed strings, or unboxed to read a bool or an
 * int.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem;
using Unity.Properties;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Wraps a native value type that lives boxed on the native side, so every instance call has to
    /// unbox to reach the raw fields.
    /// </summary>
    public sealed class BindingId : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Handle of the native static field that the Invalid property reads and writes.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_Invalid;
        /// <summary>
        /// Handle used only for its field offset, by the m_PropertyPath getter.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_m_PropertyPath;
        /// <summary>
        /// Handle whose field offset is used by both the getter and the setter of m_Path.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_m_Path;
        /// <summary>
        /// The method handles from here down are filled once by the static constructor and passed
        /// to il2cpp_runtime_invoke. Each name records the native signature, which keeps apart the
        /// two constructors, the two Equals overloads and the four implicit conversions.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_byref_PropertyPath_0;
        private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_PropertyPath_byref_BindingId_0;
        private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_String_byref_BindingId_0;
        private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_BindingId_String_0;
        private static readonly nint NativeMethodInfoPtr_op_Implicit_Public_Static_BindingId_byref_PropertyPath_0;
        private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
        private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_BindingId_0;
        private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
        private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
        private static readonly nint NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_byref_BindingId_byref_BindingId_0;
        private static readonly nint NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_byref_BindingId_byref_BindingId_0;

        /// <summary>
        /// Every handle below depends on the class pointer set first; reordering these lines would
        /// resolve fields and methods against a zero class.
        /// </summary>
        static BindingId()
        {
            // Looks up the native class by assembly file, namespace and type name, and stores it
            // in the shared pointer store that allocation, boxing and every lookup below read.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.UIElementsModule.dll", "UnityEngine.UIElements", "BindingId");
            // Runs the native class's static initialization, so the static Invalid field already
            // holds its initialized value before the property first reads it.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr);
            // Fields are found by their native names, and their handles are later used either as
            // static field handles or to get instance field offsets.
            BindingId.NativeFieldInfoPtr_Invalid = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, "Invalid");
            BindingId.NativeFieldInfoPtr_m_PropertyPath = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, "m_PropertyPath");
            BindingId.NativeFieldInfoPtr_m_Path = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, "m_Path");
            // Methods are resolved by metadata token rather than by name, which tells apart
            // overloads that share a name, such as the two constructors and the two Equals
            // methods.
            BindingId.NativeMethodInfoPtr__ctor_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674384);
            BindingId.NativeMethodInfoPtr__ctor_Public_Void_byref_PropertyPath_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674385);
            BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_PropertyPath_byref_BindingId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674386);
            BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_String_byref_BindingId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674387);
            BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_BindingId_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674388);
            BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_BindingId_byref_PropertyPath_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674389);
            BindingId.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674390);
            BindingId.NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_BindingId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674391);
            BindingId.NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674392);
            BindingId.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674393);
            BindingId.NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_byref_BindingId_byref_BindingId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674394);
            BindingId.NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_byref_BindingId_byref_BindingId_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr, 100674395);
        }

        /// <summary>
        /// Allocates a fresh native box through the pointer constructor, then runs the native
        /// string constructor on that box's data, so the fields are filled in place inside the
        /// object this wrapper already holds.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 1804049, RefRangeEnd = 1804050, XrefRangeStart = 1804046, XrefRangeEnd = 1804049, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe BindingId(string path) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr))
        {
            System.IntPtr intPtr;
            // One slot per native parameter. The array lives on the stack and is only valid for
            // the duration of this call.
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // Copies the managed string into a newly allocated native string, whose pointer is the
            // only argument.
            args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(path);
            // Instance methods of a native value type expect a pointer to the raw data, not to the
            // box, so the receiver is unboxed before the call.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr__ctor_Public_Void_String_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), (void**)args, out intPtr);
            // A failing native constructor surfaces as an exception thrown from this managed
            // constructor.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Same allocate-then-initialize sequence as the string constructor, but the native
        /// constructor receives a path value instead of text.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 1804053, RefRangeEnd = 1804054, XrefRangeStart = 1804050, XrefRangeEnd = 1804053, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe BindingId([System.Runtime.InteropServices.In] ref Unity.Properties.PropertyPath path) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr))
        {
            System.IntPtr intPtr;
            // The argument array has one slot, matching the single path parameter of the native
            // constructor.
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // The native side takes this argument by reference; passing the boxed object pointer
            // is what the runtime invoke expects for a by-ref value argument.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)path);
            // The native constructor writes into the unboxed data of the box that the chained
            // pointer constructor allocated.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr__ctor_Public_Void_byref_PropertyPath_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Conversion to a path is done natively. A null vep throws from the not-null pointer
        /// conversion before any native call is made.
        /// </summary>
        [CallerCount(13)]
        [CachedScanResults(RefRangeStart = 1781397, RefRangeEnd = 1781410, XrefRangeStart = 1781397, XrefRangeEnd = 1781410, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe implicit operator global::Unity.Properties.PropertyPath(in BindingId vep)
        {
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // The boxed pointer of the identifier is the only argument, and a null wrapper throws
            // here.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)vep);
            // Static operators pass a zero receiver; only the argument array carries data.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_PropertyPath_byref_BindingId_0, System.IntPtr.Zero, (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The returned pointer goes to the PropertyPath pointer constructor, the same way
            // BindingId results are wrapped further down.
            return new Unity.Properties.PropertyPath(result);
        }

        /// <summary>
        /// Conversion to text also runs natively, and its native string result is turned into a
        /// managed string before it is returned.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 1620239, RefRangeEnd = 1620241, XrefRangeStart = 1620239, XrefRangeEnd = 1620241, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe implicit operator string(in BindingId vep)
        {
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // As in the path conversion, a null vep throws here instead of reaching the native
            // operator.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)vep);
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_String_byref_BindingId_0, System.IntPtr.Zero, (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// Lets a plain string stand wherever a BindingId is expected. Each use allocates a native
        /// string and makes one native call, so using it repeatedly in a loop repeats that cost.
        /// </summary>
        [CallerCount(32)]
        [CachedScanResults(RefRangeStart = 1804055, RefRangeEnd = 1804087, XrefRangeStart = 1804054, XrefRangeEnd = 1804055, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe implicit operator BindingId(string name)
        {
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // Copies the managed name into a new native string for the single argument.
            args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_BindingId_String_0, System.IntPtr.Zero, (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The runtime hands back a boxed value, which the pointer constructor wraps directly.
            return new BindingId(result);
        }

        /// <summary>
        /// Written as a method named op_Implicit marked SpecialName because a C# operator cannot
        /// take a ref parameter. It converts a path to an identifier through the native static
        /// operator.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 1804088, RefRangeEnd = 1804090, XrefRangeStart = 1804087, XrefRangeEnd = 1804088, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static unsafe global::UnityEngine.UIElements.BindingId op_Implicit([System.Runtime.InteropServices.In] ref Unity.Properties.PropertyPath path)
        {
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // The path's boxed pointer is passed, and a null path throws before the invoke.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)path);
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_op_Implicit_Public_Static_BindingId_byref_PropertyPath_0, System.IntPtr.Zero, (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Wraps the boxed result through the pointer constructor without allocating again.
            return new BindingId(result);
        }

        /// <summary>
        /// Text comes from the native ToString, run on this value's unboxed data, and is then
        /// converted to a managed string.
        /// </summary>
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 1620239, RefRangeEnd = 1620241, XrefRangeStart = 1620239, XrefRangeEnd = 1620241, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe string ToString()
        {
            // This first conversion only checks that the wrapper is live; its result is discarded.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            System.IntPtr intPtr;
            // Passes null as the argument array because the native method takes no parameters.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_ToString_Public_Virtual_String_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), null, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(result);
        }

        /// <summary>
        /// Compares this value with another through the native typed Equals, with this value's
        /// unboxed data as the receiver.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 1804091, RefRangeEnd = 1804092, XrefRangeStart = 1804090, XrefRangeEnd = 1804091, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool Equals(BindingId other)
        {
            // Throws for a detached wrapper before any stack space is reserved for arguments.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // The other value is passed unboxed because the native Equals takes the struct by
            // value; a null other throws before the call.
            args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)other));
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_BindingId_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The result of the invoke is a boxed bool, so it is unboxed and read in place.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Unlike the typed overload, obj is passed as its boxed object pointer rather than
        /// unboxed, because the native parameter is an object reference that the native method
        /// inspects itself.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1804092, XrefRangeEnd = 1804098, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool Equals(Il2CppSystem.Object obj)
        {
            // Only this wrapper must be live here, and the argument is checked later with the
            // non-throwing conversion.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[1];
            // This argument may be null, so the non-throwing conversion is used; comparing with
            // null is left to the native method.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)obj);
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Reads the native bool from the unboxed data of the returned box.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Overrides the managed hash so that hashing follows the native value rather than this
        /// wrapper's managed identity.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1804098, XrefRangeEnd = 1804101, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe int GetHashCode()
        {
            // Throws for a detached wrapper before the native call.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            System.IntPtr intPtr;
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this)), null, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The hash is computed natively, so it stays consistent with the native Equals.
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Named op_Equality with SpecialName because its parameters are by ref. It compares
        /// through the native static operator, passing both boxed pointers and a zero receiver.
        /// </summary>
        [CallerCount(5)]
        [CachedScanResults(RefRangeStart = 1804102, RefRangeEnd = 1804107, XrefRangeStart = 1804101, XrefRangeEnd = 1804102, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static unsafe bool op_Equality([System.Runtime.InteropServices.In] ref BindingId lhs, [System.Runtime.InteropServices.In] ref BindingId rhs)
        {
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[2];
            // Both sides must be live wrappers; a null on either side throws here instead of
            // comparing as unequal.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)lhs);
            args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)rhs);
            // Zero receiver, since the native operator is static and both operands travel in the
            // argument array.
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_op_Equality_Public_Static_Boolean_byref_BindingId_byref_BindingId_0, System.IntPtr.Zero, (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The bool answer is read from the unboxed data of the returned box.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Mirrors op_Equality but calls the native inequality operator instead of negating the
        /// equality result, so each follows its own native definition.
        /// </summary>
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 1804111, RefRangeEnd = 1804112, XrefRangeStart = 1804107, XrefRangeEnd = 1804111, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static unsafe bool op_Inequality([System.Runtime.InteropServices.In] ref BindingId lhs, [System.Runtime.InteropServices.In] ref BindingId rhs)
        {
            System.IntPtr intPtr;
            System.IntPtr* args = stackalloc System.IntPtr[2];
            // As with equality, a null on either side throws before the native call.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)lhs);
            args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)rhs);
            System.IntPtr result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(BindingId.NativeMethodInfoPtr_op_Inequality_Public_Static_Boolean_byref_BindingId_byref_BindingId_0, System.IntPtr.Zero, (void**)args, out intPtr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Wraps an existing native box without allocating or initializing it. The conversion
        /// results and the Invalid getter come through here, and the two value constructors chain
        /// to it after allocating.
        /// </summary>
        public BindingId(System.IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Allocates a zeroed native box without running any native constructor.
        /// </summary>
        public BindingId() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr)) { }

        /// <summary>
        /// Gets or sets the static Invalid value of the native type through its field handle.
        /// </summary>
        public static unsafe global::UnityEngine.UIElements.BindingId Invalid
        {
            // The static field stores raw struct data, so the value is copied through the unboxed
            // data of a native box in both directions.
            get
            {
                // A fresh zeroed box is the destination, and the static value is copied into its
                // data. Each read therefore returns a new wrapper, and changing that wrapper's
                // data does not change the static field.
                System.IntPtr boxed = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<BindingId>.NativeClassPtr);
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(BindingId.NativeFieldInfoPtr_Invalid, (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(boxed));
                return new BindingId(boxed);
            }
            // Copies the given value's raw data into the static field. A null value throws before
            // the native call.
            set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(BindingId.NativeFieldInfoPtr_Invalid, (void*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value)));
        }

        /// <summary>
        /// Only a getter exists, so the stored path can be read but not assigned through this
        /// wrapper.
        /// </summary>
        public unsafe global::Unity.Properties.PropertyPath m_PropertyPath
        {
            get
            {
                // The field is found by its native offset from the start of the object; that
                // offset includes the object header since the pointer is the boxed object.
                System.IntPtr intPtr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(BindingId.NativeFieldInfoPtr_m_PropertyPath));
                // Boxing copies the field, so changes to the returned path do not write back into
                // this identifier.
                return new Unity.Properties.PropertyPath(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Unity.Properties.PropertyPath>.NativeClassPtr, intPtr));
            }
        }

        /// <summary>
        /// Read and write access to the native string field. Both accessors compute its address as
        /// the box pointer plus the field's native offset.
        /// </summary>
        public unsafe string m_Path
        {
            get
            {
                // The field address is computed fresh on each read, from the current box pointer
                // and the cached field handle.
                System.IntPtr intPtr = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(BindingId.NativeFieldInfoPtr_m_Path));
                // The field holds a native string pointer, which is read and converted to a
                // managed string.
                return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)intPtr);
            }
            set
            {
                // The box pointer is kept separately because the write barrier needs the owning
                // object as well as the field address.
                System.IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
                // Storing a reference into a native object goes through the write barrier so the
                // native garbage collector sees the new string.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (System.IntPtr)((byte*)intPtr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(BindingId.NativeFieldInfoPtr_m_Path)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
