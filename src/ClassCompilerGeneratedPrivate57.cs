/*
 * Exposes the native module class of the web request assembly as a managed wrapper type, whose
 * static constructor caches the class pointer that the type property reads.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib.Attributes;
using UnhollowerBaseLib;

[ObfuscatedName("<Module>")]
public class ClassCompilerGeneratedPrivate57 : Il2CppObjectBase 
{
    static ClassCompilerGeneratedPrivate57()
    {
        // Runs once before first use and stores the pointer shared by every lookup through this
        // type.
        Il2CppClassPointerStore<ClassCompilerGeneratedPrivate57>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UnityWebRequestWWWModule.dll", "", "<Module>");
    }

    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate57>.NativeClassPtr));
        }
    }

    /// <summary>
    /// Wraps an existing native object pointer without allocating.
    /// </summary>
    public ClassCompilerGeneratedPrivate57(IntPtr ptr) : base(ptr)
    { }
}
