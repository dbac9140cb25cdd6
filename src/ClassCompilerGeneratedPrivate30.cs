/*
 * Gives managed code a typed wrapper for a native IL2CPP class: the static constructor stores the
 * native class pointer, and the Il2CppType property turns that pointer into a runtime type object.
 */
using System;
using UnhollowerRuntimeLib;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib.XrefScans;
using System.Runtime.CompilerServices;

[ObfuscatedName("<Module>")]
public class ClassCompilerGeneratedPrivate30 : Il2CppObjectBase
{
	
	public ClassCompilerGeneratedPrivate30(IntPtr ptr) : base(ptr) {}
	
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType
	{
		get => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate30>.NativeClassPtr));
	}
	static ClassCompilerGeneratedPrivate30()
	{
		// Runs before the first access to any static member, so Il2CppType reads the pointer only
		// after this lookup.
		Il2CppClassPointerStore<ClassCompilerGeneratedPrivate30>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.AnimationModule.dll", "", "<Module>");
	}
}
