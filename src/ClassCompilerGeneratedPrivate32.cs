/*
 * Gives managed code a handle on the native "<Module>" class of the UnityEngine.AIModule.dll
 * image, storing its class pointer once in the static constructor so the type property can read
 * it.
 */
using System;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;

[ObfuscatedName("<Module>")]
public class ClassCompilerGeneratedPrivate32 : Il2CppObjectBase
{
    static ClassCompilerGeneratedPrivate32()
    {
        Il2CppClassPointerStore<ClassCompilerGeneratedPrivate32>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.AIModule.dll", "", "<Module>");
    }

    /// <summary>
    /// Wraps a native object at the given pointer by passing that pointer to the base class.
    /// </summary>
    public ClassCompilerGeneratedPrivate32(IntPtr pointer) : base(pointer)
    {
    }

    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType { get => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate32>.NativeClassPtr)); }
}
