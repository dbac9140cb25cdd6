/*
 * Forwards warning and error messages to two static logging methods in the UnityEngine.Purchasing
 * runtime, called through Il2CppInterop. The static constructor runs once. It finds the native
 * class, initializes it, and stores a handle for each method. Each extension method then sends its
 * logger and message to the matching native method and rethrows any native exception as a managed
 * one. The two methods follow the same steps and differ only in the method handle they use.
 */
using System;

namespace UnityEngine.Purchasing {
	public static class LoggerExtensions {
		/// <summary>
		/// Set only by the static constructor and read by LogIAPWarning, so no call can run before
		/// the handle is resolved.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_LogIAPWarning_Public_Static_Void_ILogger_String_0;

		private static readonly nint NativeMethodInfoPtr_LogIAPError_Public_Static_Void_ILogger_String_0;

		static LoggerExtensions() {
			// A static class can't be a type argument in C#, so its class pointer stays local to the look-ups.
			nint nativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.Purchasing.dll", "UnityEngine.Purchasing", "LoggerExtensions");
			// Initializes the native class once, before either of its methods can be invoked
			// through the stored handles.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
			// The method is found by its name together with its return type and parameter type
			// names, so the name alone is not enough to match it.
			NativeMethodInfoPtr_LogIAPWarning_Public_Static_Void_ILogger_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "LogIAPWarning", "System.Void", "UnityEngine.ILogger", "System.String");
			NativeMethodInfoPtr_LogIAPError_Public_Static_Void_ILogger_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(nativeClassPtr, false, "LogIAPError", "System.Void", "UnityEngine.ILogger", "System.String");
		}

		[global::Il2CppInterop.Common.Attributes.CallerCount(2)]
		[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1647752, RefRangeEnd = 1647754, XrefRangeStart = 1647747, XrefRangeEnd = 1647752, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static void LogIAPWarning(this ILogger logger, string message) {
			// Two slots, filled in the native parameter order: the logger first, then the message.
			nint* arguments = stackalloc nint[2];
			arguments[0] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(logger);
			arguments[1] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message);
			// The instance argument is IntPtr.Zero because the target method is static, and the
			// void result is not used.
			IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LogIAPWarning_Public_Static_Void_ILogger_String_0, IntPtr.Zero, (void**)arguments, out var exception);
			// If the native call threw, the exception is raised here as a managed exception
			// instead of being dropped.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[global::Il2CppInterop.Common.Attributes.CallerCount(1)]
		[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1647759, RefRangeEnd = 1647760, XrefRangeStart = 1647754, XrefRangeEnd = 1647759, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static void LogIAPError(this ILogger logger, string message) {
			nint* arguments = stackalloc nint[2];
			arguments[0] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(logger);
			arguments[1] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message);
			// This follows the same path as LogIAPWarning, but uses the LogIAPError handle.
			IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LogIAPError_Public_Static_Void_ILogger_String_0, IntPtr.Zero, (void**)arguments, out var exception);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}
}
