/*
 * Groups the host's callbacks by concern and forwards each managed call through
 * s_HostStructNative, checking that pointer before every use. Strings cross as a pinned UTF-16
 * pointer plus a length counted in chars, not bytes, and stay pinned only while the call runs, so
 * the host must copy anything it keeps. GetProjectPath is the one call that reads text back, as
 * UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Unity.Private.Scripting
{
    /// <summary>
    /// The managed side of the host struct's callbacks. Until the host has handed its struct over
    /// (managed-only start, tests) every call is a no-op that returns the default.
    /// </summary>
    internal static partial class NativeSupport
    {
        public static class Logging
        {
            /// <summary>
            /// Log and LogError both go through DebugLog; only the isError flag differs.
            /// </summary>
            public static void Log(string message) => DebugLog(false, message);

            public static void LogError(string message) => DebugLog(true, message);

            public static unsafe void LogException(Exception exception)
            {
                // ToNativeRepresentation runs only after the host check, so without a host the
                // exception is never converted.
                if (s_HostStructNative != null)
                    s_HostStructNative->log_callbacks.log_exception(exception.ToNativeRepresentation());
            }

            public static unsafe void LogExceptionFatal(Exception exception)
            {
                if (s_HostStructNative != null)
                    s_HostStructNative->log_callbacks.log_fatal(exception.ToNativeRepresentation());
            }

            public static unsafe void Printf(string message)
            {
                if (s_HostStructNative == null)
                    return;
                fixed (char* chars = message)
                    s_HostStructNative->log_callbacks.printf_console(message.Length, chars);
            }

            public static unsafe int LogStickyWarning(string message)
            {
                // The host's identifier is returned for a later RemoveStickyLog call; 0 is
                // returned when there is no host.
                if (s_HostStructNative == null)
                    return 0;
                fixed (char* chars = message)
                    return s_HostStructNative->log_callbacks.log_sticky_warning(message.Length, chars);
            }

            public static unsafe void RemoveStickyLog(int identifier)
            {
                if (s_HostStructNative != null)
                    s_HostStructNative->log_callbacks.remove_sticky_log(identifier);
            }

            static unsafe void DebugLog(bool isError, string message)
            {
                if (s_HostStructNative == null)
                    return;
                fixed (char* chars = message)
                    s_HostStructNative->log_callbacks.debug_log(isError, message.Length, chars);
            }
        }

        public static partial class Diagnostics
        {
            public static unsafe bool IsDiagnosticSwitchEnabled(string name)
            {
                if (s_HostStructNative == null)
                    return false;
                // No length is passed here, so the host must find the end of name itself, from the
                // null terminator .NET keeps after string data.
                fixed (char* chars = name)
                    return s_HostStructNative->diagnostic_callbacks.is_diagnostic_switch_enabled(chars);
            }

            public static unsafe AlcLeakDetectionMode GetAlcLeakDetectionMode()
            {
                if (s_HostStructNative == null)
                    return AlcLeakDetectionMode.Off;
                // The host's integer is cast directly, so a value with no matching member passes
                // through as is.
                return (AlcLeakDetectionMode)s_HostStructNative->diagnostic_callbacks.get_alc_leak_detection_mode();
            }

            public static unsafe bool RunAssemblyLoadContextLeakDetection(List<IntPtr> assemblyLoadContextWeakHandles, string reportPath, bool precise)
            {
                if (s_HostStructNative == null)
                    return false;
                // The list is copied to an array so fixed can pin one contiguous block for the
                // host to read.
                var handles = assemblyLoadContextWeakHandles.ToArray();
                fixed (char* path = reportPath)
                fixed (IntPtr* handlesPtr = handles)
                    return s_HostStructNative->diagnostic_callbacks.run_precise_assembly_load_context_leak_detection(reportPath.Length, path, handles.Length, handlesPtr, precise);
            }
        }

        public static class FileSystem
        {
            /// <summary>
            /// The host writes the UTF-8 result into the buffer and returns its length in bytes; a
            /// length beyond the buffer asks for a second call with a buffer that size.
            /// </summary>
            public static unsafe string GetProjectPath(string path)
            {
                if (s_HostStructNative == null)
                    return path;
                // A first guess of 1024 bytes; a longer result costs one more host call.
                var buffer = new byte[1024];
                while (true)
                {
                    int length;
                    // The fixed scopes end with the call, so path and the current buffer are
                    // pinned again on every pass.
                    fixed (char* chars = path)
                    fixed (byte* bytes = buffer)
                        length = s_HostStructNative->file_system_callbacks.get_project_path(path.Length, chars, buffer.Length, bytes);
                    // A length equal to the buffer size still fits, and a negative length gives an
                    // empty string. Example: the host returns 1500 for a 1024-byte buffer, so the
                    // loop allocates 1500 bytes and calls again.
                    if (length <= buffer.Length)
                        return Encoding.UTF8.GetString(buffer, 0, Math.Max(length, 0));
                    buffer = new byte[length];
                }
            }
        }

        public static class AssemblyLoadContexts
        {
            public static unsafe void NotifyUnloading(IntPtr assemblyLoadContextHandle)
            {
                if (s_HostStructNative != null)
                    s_HostStructNative->assembly_load_context_unloading(assemblyLoadContextHandle);
            }

            public static unsafe void NotifyCleanup(IntPtr assemblyLoadContextHandle)
            {
                if (s_HostStructNative != null)
                    s_HostStructNative->assembly_load_context_cleanup(assemblyLoadContextHandle);
            }
        }

        public static class Lifecycle
        {
            /// <summary>
            /// Returns the host's state from before the suspend, for the caller to hand to
            /// RestoreLoadCallbackChecks; 0 when there is no host.
            /// </summary>
            public static unsafe int SuspendLoadCallbackChecks()
                => s_HostStructNative == null ? 0 : s_HostStructNative->suspend_load_callback_checks();

            public static unsafe void RestoreLoadCallbackChecks(int previous)
            {
                if (s_HostStructNative != null)
                    s_HostStructNative->restore_load_callback_checks(previous);
            }
        }

        /// <summary>
        /// Hands the string's pinned UTF-16 chars to the host, which copies them into the core
        /// string at dst.
        /// </summary>
        public static unsafe void AssignStringToCoreStringAsPtr(string value, IntPtr dst)
        {
            // Unlike the calls above, s_HostStructNative is not checked; value stays pinned only
            // while the call runs, which is why the host copies it.
            fixed (char* chars = value)
                s_CoreStringAssignFromPinnedData(value.Length, chars, dst);
        }
    }
}
