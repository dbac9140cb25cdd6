/*
 * Binds a managed wrapper to the native module class of UnityEngine.UIModule.dll through IL2CPP,
 * and declares the canvas shader channel values. The static constructor looks up the native class
 * pointer once and stores it, and the Il2CppType property reads that stored pointer.
 */
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using System;
using System.Runtime.CompilerServices;

[ObfuscatedName("<Module>")]
public class ClassCompilerGeneratedPrivate54 : Il2CppObjectBase {
    static ClassCompilerGeneratedPrivate54() => Il2CppClassPointerStore<ClassCompilerGeneratedPrivate54>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UIModule.dll", "", "<Module>");
    public ClassCompilerGeneratedPrivate54(nint a) : base(a) {
    }
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType { get => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate54>.NativeClassPtr)); }
}
namespace UnityEngine {
    /// <summary>
    /// Each member except None is a separate bit, so channels combine by bitwise OR. For example,
    /// TexCoord1 | Normal gives 1 + 8 = 9, and None (0) means no extra channels.
    /// </summary>
    public enum AdditionalCanvasShaderChannels : int {
        None = 0,
        TexCoord1 = 1,
        TexCoord2 = 2,
        TexCoord3 = 4,
        Normal = 8,
        Tangent = 16,
    }
}
