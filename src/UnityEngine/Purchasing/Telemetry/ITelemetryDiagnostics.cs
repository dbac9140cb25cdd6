/*
 * Wraps a native telemetry-diagnostics object so that managed code can call its SendDiagnostic
 * method. The static constructor registers the native class pointer and finds the method by
 * metadata token, not by name. Each call looks up the override for the object's actual runtime
 * class and invokes it on this instance.
 */
using System;

namespace UnityEngine.Purchasing.Telemetry {
	public class ITelemetryDiagnostics : global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase {
		private static readonly nint NativeMethodInfoPtr_SendDiagnostic_Public_Abstract_Virtual_New_Void_String_Exception_0;

		static ITelemetryDiagnostics()
		{
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ITelemetryDiagnostics>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.dll", "UnityEngine.Purchasing.Telemetry", "ITelemetryDiagnostics");
			// Resolved by token, so the lookup does not depend on matching a name and signature
			// string.
			NativeMethodInfoPtr_SendDiagnostic_Public_Abstract_Virtual_New_Void_String_Exception_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<ITelemetryDiagnostics>.NativeClassPtr, 100663393);
		}

		[global::Il2CppInterop.Common.Attributes.CallerCount(0)]
		public virtual unsafe void SendDiagnostic(string diagnosticName, global::Il2CppSystem.Exception e)
		{
			// Checks that the wrapper points to a native object before any arguments are
			// converted.
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* array = stackalloc nint[2];
			array[0] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(diagnosticName);
			array[1] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(e);
			// il2cpp_object_get_virtual_method maps the declared method to the concrete class's
			// implementation, and that implementation is invoked with this as the instance.
			IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SendDiagnostic_Public_Abstract_Virtual_New_Void_String_Exception_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exception);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Wraps a native object that already exists, without allocating a new one.
		/// </summary>
		public ITelemetryDiagnostics(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
