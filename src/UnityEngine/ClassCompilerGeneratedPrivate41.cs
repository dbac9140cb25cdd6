/*
 * Wraps the native IL2CPP module-level type of the image conversion assembly: the static
 * constructor looks up its class pointer once, the type property turns that pointer into a runtime
 * type object, and instances wrap existing native objects.
 */
using Il2CppSystem;

#pragma warning disable CS0109

namespace UnityEngine
{

    // Generated from <Module>
    [global::UnhollowerBaseLib.Attributes.ObfuscatedName("<Module>")]
    public unsafe class  ClassCompilerGeneratedPrivate41 : global::UnhollowerBaseLib.Il2CppObjectBase
    {
        
        static ClassCompilerGeneratedPrivate41()
        {
            // The empty namespace argument matches a type that sits outside any namespace.
            global::UnhollowerBaseLib.Il2CppClassPointerStore<ClassCompilerGeneratedPrivate41>.NativeClassPtr = global::UnhollowerBaseLib.IL2CPP.GetIl2CppClass("UnityEngine.ImageConversionModule.dll", "", "<Module>"); 
            
        }

        /// <summary>
        /// Depends on the class pointer stored by the static constructor.
        /// </summary>
        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<ClassCompilerGeneratedPrivate41>.NativeClassPtr));
        
        /// <summary>
        /// Wraps an existing native object at ptr.
        /// </summary>
        public ClassCompilerGeneratedPrivate41(System.IntPtr ptr) : base(ptr)
        {
        }
    }
}
