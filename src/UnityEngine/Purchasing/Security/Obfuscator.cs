/*
 * Gives an abstract base class a handle to one native static method that takes two byte arrays, an
 * int array and an int, and returns a byte array. The static constructor resolves the native class
 * and fetches that handle by token.
 */
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine.Purchasing.Security;

public abstract class Obfuscator : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_DeObfuscate_Public_Static_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Int32_Int32_0;

	/// <summary>
	/// Only wraps an existing native object; because the class is abstract, instances come through
	/// derived types.
	/// </summary>
	public Obfuscator(IntPtr pointer)
		: base(pointer)
	{
	}

	static Obfuscator()
	{
		Il2CppClassPointerStore<Obfuscator>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.SecurityStub.dll", "UnityEngine.Purchasing.Security", "Obfuscator");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Obfuscator>.NativeClassPtr);
		NativeMethodInfoPtr_DeObfuscate_Public_Static_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Obfuscator>.NativeClassPtr, 100663307u);
	}
}
