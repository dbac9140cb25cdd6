using System;


/// <summary>
///An object that represents the DLL.
///</summary>
[global::UnhollowerBaseLib.Attributes.ObfuscatedNameAttribute("<Module>")]
public unsafe class AndroidJNIModule : global::UnhollowerBaseLib.Il2CppObjectBase {
    
    /// <summary>
    /// The native class pointer is looked up once, before any member of AndroidJNIModule is first used, so
    /// every constructor and property below reads an already filled store for this type.
    /// </summary>
    static AndroidJNIModule() {
        UnhollowerBaseLib.Il2CppClassPointerStore<AndroidJNIModule>.NativeClassPtr = UnhollowerBaseLib.IL2CPP.GetIl2CppClass("UnityEngine.AndroidJNIModule.dll", "", "<Module>");
    }
    
    /// <summary>
    ///Wraps an existing native object.
    ///</summary>
    /// <param name="pointer">A pointer to the native object</param>
    public AndroidJNIModule(System.IntPtr pointer)  : 
            base(pointer) {
    }
    
    /// <summary>
    ///Converts 'AndroidJNIModule' to its type reference.
    ///</summary>
    [System.ObsoleteAttribute("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unh" +
        "ollower.")]
    public static Il2CppSystem.Type Il2CppType {
        get {
            // Relies on the static constructor having stored the class pointer; the native type is
            // turned into a managed Type object on each call.
            return Il2CppSystem.Type.internal_from_handle(UnhollowerBaseLib.IL2CPP.il2cpp_class_get_type(UnhollowerBaseLib.Il2CppClassPointerStore<AndroidJNIModule>.NativeClassPtr));
        }
    }
}
