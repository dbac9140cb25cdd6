/*
 * Binds a managed wrapper to the native "<Module>" class of UnityEngine.SpriteMaskModule.dll. The
 * static constructor looks up that class once, and Il2CppType later reads the stored pointer.
 */
using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerRuntimeLib;
using UnhollowerRuntimeLib.XrefScans;

public class ClassCompilerGeneratedPrivate47 : Il2CppObjectBase
{
	static ClassCompilerGeneratedPrivate47()
	{
		Il2CppClassPointerStore<ClassCompilerGeneratedPrivate47>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.SpriteMaskModule.dll", "", "<Module>");
	}

	/// <summary>
	/// Wraps an existing native object pointer that the caller passes in.
	/// </summary>
	public ClassCompilerGeneratedPrivate47(IntPtr pointer)
		: base(pointer)
	{
	}

	public static Il2CppSystem.Type Il2CppType
	{
		get
		{
			return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate47>.NativeClassPtr));
		}
	}
}
