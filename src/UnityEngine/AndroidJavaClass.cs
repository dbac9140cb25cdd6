/*
 * Wraps the native UnityEngine AndroidJavaClass object in the IL2CPP runtime. The static
 * constructor resolves the class and its one-string constructor once. The string constructor
 * allocates a native object and runs that native constructor on it, while the pointer constructor
 * wraps an object that already exists.
 */
using System;
using UnhollowerBaseLib;

namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_String_0;

        static AndroidJavaClass()
        {
            Il2CppClassPointerStore<AndroidJavaClass>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "AndroidJavaClass");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AndroidJavaClass>.NativeClassPtr);
            // Relies on NativeClassPtr being set two lines above; the string array lists the
            // parameter type names the lookup must match.
            NativeMethodInfoPtr_Method_Public_Void_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AndroidJavaClass>.NativeClassPtr, false, ".ctor", "System.Void", new string[] { IL2CPP.RenderTypeName<string>(false) });
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
        public new static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<AndroidJavaClass>.NativeClassPtr));
            }
        }

        /// <summary>
        /// The base constructor receives a newly allocated native object that has not yet been
        /// constructed. The native .ctor is then invoked on it with className converted to a
        /// runtime string, and any native exception is rethrown as a managed one.
        /// </summary>
        public unsafe AndroidJavaClass(string className)
            : base(UnhollowerBaseLib.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AndroidJavaClass>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IntPtr* ptr = stackalloc IntPtr[1];
            ptr[0] = UnhollowerBaseLib.IL2CPP.ManagedStringToIl2Cpp(className);
            IL2CPP.il2cpp_runtime_invoke(UnityEngine.AndroidJavaClass.NativeMethodInfoPtr_Method_Public_Void_String_0,
                UnhollowerBaseLib.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr,
                out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public AndroidJavaClass(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
