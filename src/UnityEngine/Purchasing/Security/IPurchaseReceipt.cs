/*
 * Gives managed code a proxy for a native IL2CPP receipt class, and looks up that class's native
 * pointer once.
 */
namespace UnityEngine.Purchasing.Security;

public class IPurchaseReceipt : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
	static IPurchaseReceipt()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<IPurchaseReceipt>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.SecurityCore.dll", "UnityEngine.Purchasing.Security", "IPurchaseReceipt");
	}

	/// <summary>
	/// Wraps the native object at the given pointer instead of creating a new one.
	/// </summary>
	public IPurchaseReceipt(nint pointer) : base(pointer)
	{
	}
}
