/*
 * Exposes the native UnityEngine AndroidJavaObject through managed wrappers that forward calls
 * into the IL2CPP runtime. The static constructor resolves the class pointer and a method-info
 * pointer for each forwarded member. Each wrapper then packs its arguments as native pointers into
 * a stack buffer and calls il2cpp_runtime_invoke on the wrapped object. Any native exception the
 * runtime reports is turned into a managed one. Generic members look up one instantiation per type
 * argument through nested holder classes, whose static field caches it on first use.
 */
using System;
using UnhollowerBaseLib;

namespace UnityEngine
{
    public class AndroidJavaObject : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_String_ArrayOf_Object_0;
        private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_Call_Public_Void_String_ArrayOf_Object_1;
        /// <summary>
        /// The four generic method infos here refer to open generic definitions and are only used
        /// through the holder classes at the end of the type, never invoked directly.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Get_Public_FieldType_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_GetStatic_Public_FieldType_String_1;
        private static readonly IntPtr NativeMethodInfoPtr_Call_Public_ReturnType_String_ArrayOf_Object_0;
        private static readonly IntPtr NativeMethodInfoPtr_CallStatic_Public_ReturnType_String_ArrayOf_Object_1;
        private static readonly IntPtr NativeMethodInfoPtr_Finalize_Protected_Virtual_Void_0;

        /// <summary>
        /// The class pointer must be stored and the class initialised before any GetIl2CppMethod
        /// lookup, since every lookup reads NativeClassPtr. The bool argument is false for the
        /// plain methods and true for the four generic ones, whose return type is given by the
        /// generic parameter name rather than a concrete type.
        /// </summary>
        static AndroidJavaObject()
        {
            Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "AndroidJavaObject");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr);
            NativeMethodInfoPtr_Method_Internal_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
            NativeMethodInfoPtr_Method_Public_Void_String_ArrayOf_Object_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, false, ".ctor", "System.Void", new string[] { IL2CPP.RenderTypeName<string>(false), IL2CPP.RenderTypeName<Il2CppReferenceArray<Il2CppSystem.Object>>(false) });
            NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, false, "Dispose", "System.Void", new string[0]);
            NativeMethodInfoPtr_Call_Public_Void_String_ArrayOf_Object_1 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, false, "Call", "System.Void", new string[] { IL2CPP.RenderTypeName<string>(false), IL2CPP.RenderTypeName<Il2CppReferenceArray<Il2CppSystem.Object>>(false) });
            NativeMethodInfoPtr_Get_Public_FieldType_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, true, "Get", "FieldType", new string[] { "System.String" });
            NativeMethodInfoPtr_GetStatic_Public_FieldType_String_1 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, true, "GetStatic", "FieldType", new string[] { "System.String" });
            NativeMethodInfoPtr_Call_Public_ReturnType_String_ArrayOf_Object_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, true, "Call", "ReturnType", new string[] { "System.String", "System.Object[]" });
            NativeMethodInfoPtr_CallStatic_Public_ReturnType_String_ArrayOf_Object_1 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, true, "CallStatic", "ReturnType", new string[] { "System.String", "System.Object[]" });
            NativeMethodInfoPtr_Finalize_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr, false, "Finalize", "System.Void", new string[0]);
        }

        /// <summary>
        /// Converts the stored class pointer to a type handle and wraps it as an Il2CppSystem.Type
        /// on each access; nothing is cached.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
        public new static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr));
            }
        }

        /// <summary>
        /// The object itself comes from il2cpp_object_new in the base call, so it exists before
        /// this body runs. The parameterless native .ctor is then invoked with a null argument
        /// buffer because it takes no arguments.
        /// </summary>
        public unsafe AndroidJavaObject()
            : base(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnityEngine.AndroidJavaObject
                .NativeMethodInfoPtr_Method_Internal_Void_0,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor, so the pointer
        /// must already refer to a constructed object.
        /// </summary>
        public AndroidJavaObject(IntPtr pointer)
            : base(pointer)
        {
        }

        /// <summary>
        /// Arguments go in declaration order: slot 0 holds className as a runtime string and slot 1
        /// holds the args array pointer. args uses the conversion without NotNull, so a null array
        /// is passed as a zero pointer rather than rejected, while this itself must be non-null.
        /// </summary>
        public unsafe AndroidJavaObject(string className, Il2CppReferenceArray<Il2CppSystem.Object> args)
            : base(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[2];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(className);
            ptr[1] = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(args);
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnityEngine.AndroidJavaObject
                .NativeMethodInfoPtr_Method_Public_Void_String_ArrayOf_Object_0,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public IntPtr GetRawObject()
        {
            return IntPtr.Zero;
        }

        public IntPtr GetRawClass()
        {
            return IntPtr.Zero;
        }

        public void DebugPrint(string msg)
        {
        }

        public void DebugPrint(string call, string methodName, string signature,
            Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
        }

        public virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Resolves the Dispose slot against the runtime class of this object through
        /// il2cpp_object_get_virtual_method, so an override in a native subclass runs instead of
        /// the base implementation. The opening NotNull call's result is discarded; it only checks
        /// that this wraps a pointer before anything else happens.
        /// </summary>
        public unsafe void Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(
                    UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(this),
                    UnityEngine.AndroidJavaObject.NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0),
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public void _Dispose()
        {
        }

        /// <summary>
        /// This is a void call, so there is no result to convert. It uses the same two-slot buffer
        /// layout as the two-argument constructor, with methodName in slot 0 and args in slot 1.
        /// </summary>
        public unsafe void Call(string methodName, Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[2];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(methodName);
            ptr[1] = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(args);
            UnhollowerBaseLib.IL2CPP.il2cpp_runtime_invoke(UnityEngine.AndroidJavaObject
                .NativeMethodInfoPtr_Call_Public_Void_String_ArrayOf_Object_1,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Uses the cached instantiation for FieldType rather than the open generic method info,
        /// then converts the returned object pointer into a FieldType value. For example, the first
        /// Get&lt;int&gt; call builds and stores the int instantiation in the holder class, later
        /// Get&lt;int&gt; calls reuse it, and Get&lt;string&gt; builds its own.
        /// </summary>
        public unsafe FieldType Get<FieldType>(string fieldName)
        {
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(fieldName);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Get_Public_FieldType_String_0<FieldType>.Pointer,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return UnhollowerBaseLib.IL2CPP.PointerToValueGeneric<FieldType>(intPtr, false, true);
        }

        /// <summary>
        /// Follows the same path as Get through its own holder class. The invocation target is
        /// still this instance, so the wrapper must hold a valid object even for a static lookup.
        /// </summary>
        public unsafe FieldType GetStatic<FieldType>(string fieldName)
        {
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(fieldName);
            IntPtr intPtr =
                IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_GetStatic_Public_FieldType_String_1<FieldType>.Pointer,
                    UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                    out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return UnhollowerBaseLib.IL2CPP.PointerToValueGeneric<FieldType>(intPtr, false, true);
        }

        /// <summary>
        /// Combines the argument layout of Call with the result handling of Get. The instantiation
        /// is chosen by ReturnType, and the native return pointer is converted to that type before
        /// returning.
        /// </summary>
        public unsafe ReturnType Call<ReturnType>(string methodName, Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[2];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(methodName);
            ptr[1] = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(args);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Call_Public_ReturnType_String_ArrayOf_Object_0<ReturnType>.Pointer,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return UnhollowerBaseLib.IL2CPP.PointerToValueGeneric<ReturnType>(intPtr, false, true);
        }

        /// <summary>
        /// Has the same shape as Call&lt;ReturnType&gt; but resolves the CallStatic instantiation;
        /// like GetStatic, it passes this as the invocation target.
        /// </summary>
        public unsafe ReturnType CallStatic<ReturnType>(string methodName, Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
            UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[2];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(methodName);
            ptr[1] = UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(args);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(
                MethodInfoStoreGeneric_CallStatic_Public_ReturnType_String_ArrayOf_Object_1<ReturnType>.Pointer,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return UnhollowerBaseLib.IL2CPP.PointerToValueGeneric<ReturnType>(intPtr, false, true);
        }

        /// <summary>
        /// Dispatches virtually like Dispose, looking up the Finalize slot on the runtime class of
        /// this object so that a native override is the one invoked.
        /// </summary>
        public unsafe void Finalize()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(
                    UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtr(this),
                    UnityEngine.AndroidJavaObject.NativeMethodInfoPtr_Finalize_Protected_Virtual_Void_0),
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public void _Call(string methodName, Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
        }

        public void _CallStatic(string methodName, Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
        }

        public IntPtr _GetRawObject()
        {
            return IntPtr.Zero;
        }

        public IntPtr _GetRawClass()
        {
            return IntPtr.Zero;
        }

        public static AndroidJavaClass JavaLangClass
        {
            get
            {
                return null;
            }
        }

        public static AndroidJavaObject FindClass(string name)
        {
            return null;
        }

        /// <summary>
        /// The static field initialiser runs once per FieldType, on first access. It turns the open
        /// generic method info into a reflection MethodInfo, closes it with the runtime Type built
        /// from Il2CppClassPointerStore&lt;FieldType&gt;, and converts the result back to a native
        /// method pointer.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Get_Public_FieldType_String_0<FieldType>
        {
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(
                IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Get_Public_FieldType_String_0, Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<FieldType>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Uses the same construction as the Get holder, but over the GetStatic method info. It is
        /// kept separate so each generic method caches its own instantiation per type argument.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_GetStatic_Public_FieldType_String_1<FieldType>
        {
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_GetStatic_Public_FieldType_String_1, Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<FieldType>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Closes Call over ReturnType; only the type argument varies, while the string and object
        /// array parameters stay fixed.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Call_Public_ReturnType_String_ArrayOf_Object_0<ReturnType>
        {
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Call_Public_ReturnType_String_ArrayOf_Object_0, Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ReturnType>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Closes CallStatic over ReturnType in the same way. A pointer cached for one ReturnType
        /// is never reused for another, because each closed holder type has its own static field.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_CallStatic_Public_ReturnType_String_ArrayOf_Object_1<ReturnType>
        {
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_CallStatic_Public_ReturnType_String_ArrayOf_Object_1, Il2CppClassPointerStore<AndroidJavaObject>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ReturnType>.NativeClassPtr)) }))));
        }
    }
}
