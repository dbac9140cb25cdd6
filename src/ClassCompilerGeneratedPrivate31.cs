/*
 * Wraps the native `<Module>` class from UnityEngine.AssetBundleModule.dll as a managed object.
 * The static constructor looks up its class pointer once, and the Il2CppType getter then reads
 * that stored pointer.
 */
using System;
using System.Reflection;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Runtime;
using UnhollowerBaseLib.Attributes;

[ObfuscatedName("<Module>")]
public unsafe class ClassCompilerGeneratedPrivate31 : Il2CppObjectBase
{
    static ClassCompilerGeneratedPrivate31()
    {
        // The pointer is stored before any member of this class is used.
        Il2CppClassPointerStore<ClassCompilerGeneratedPrivate31>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.AssetBundleModule.dll", "", "<Module>");
    }

    public ClassCompilerGeneratedPrivate31(IntPtr pointer) : base(pointer)
    {
    }

    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            // Converts the stored class pointer to a type handle, then to a managed Type.
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate31>.NativeClassPtr));
        }
    }
}
