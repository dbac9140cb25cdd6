/*
 * Wraps the native module-level class of the text rendering assembly for managed code, resolving
 * its IL2CPP class pointer once so the type lookup below can use it.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerBaseLib.Runtime;
using UnityEngine;

[ObfuscatedName("<Module>")]
public class ModuleClass : Il2CppObjectBase
{
	static ModuleClass()
	{
		// Looks the class up by assembly file, empty namespace and class name.
		Il2CppClassPointerStore<ModuleClass>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.TextRenderingModule.dll", "", "<Module>");
	}

	public ModuleClass(IntPtr A_0) : base(A_0)
	{
	}

	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// Turns the stored class pointer into a type handle, then into a managed Type object.
			return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ModuleClass>.NativeClassPtr));
		}
	}
}
