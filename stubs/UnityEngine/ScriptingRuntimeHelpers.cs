// Stand-in for small engine runtime helpers the host calls (UnityEngine.ScriptingUtility, StackTraceUtility, UnhandledExceptionHandler, ClassLibraryInitializer, TrackedReference, BootConfigData, EnumInfo).
using System;
using System.Globalization;
using System.Threading;

namespace UnityEngine
{
    internal static class ScriptingUtility
    {
        static bool IsManagedCodeWorking() => true;

        internal static bool UnityEngine_ScriptingUtility_IsManagedCodeWorking_UnmanagedCallers() => IsManagedCodeWorking();
    }

    public static class StackTraceUtility
    {
        /// <summary>
        /// Returns .NET's own stack trace text and skips only this frame, whereas Unity's
        /// ExtractStackTrace formats each frame in its own "Class:Method ()" style.
        /// </summary>
        public static string ExtractStackTrace() => new System.Diagnostics.StackTrace(1, true).ToString();
    }

    internal static class UnhandledExceptionHandler
    {
        static bool s_Registered;

        static void RegisterUECatcher()
        {
            if (s_Registered)
                return;
            s_Registered = true;
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => Debug.LogException(args.ExceptionObject as Exception);
        }

        internal static void UnityEngine_UnhandledExceptionHandler_RegisterUECatcher_UnmanagedCallers() => RegisterUECatcher();
    }

    internal static class ClassLibraryInitializer
    {
        static void Init()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        internal static void UnityEngine_ClassLibraryInitializer_Init_UnmanagedCallers() => Init();
    }

    public class TrackedReference
    {
        internal IntPtr m_Ptr;

        static void DestroyTrackedReference(TrackedReference reference) => reference.m_Ptr = IntPtr.Zero;

        internal static void UnityEngine_TrackedReference_DestroyTrackedReference_UnmanagedCallers(TrackedReference reference) => DestroyTrackedReference(reference);
    }

    internal sealed class BootConfigData
    {
        IntPtr m_Ptr;

        BootConfigData(IntPtr nativeHandle) { m_Ptr = nativeHandle; }

        static BootConfigData WrapBootConfigData(IntPtr nativeHandle) => new BootConfigData(nativeHandle);

        internal static BootConfigData UnityEngine_BootConfigData_WrapBootConfigData_UnmanagedCallers(IntPtr nativeHandle) => WrapBootConfigData(nativeHandle);
    }

    internal sealed class EnumInfo
    {
        public string[] names;
        public int[] values;
        public string[] annotations;
        public bool isFlags;

        internal static EnumInfo CreateEnumInfoFromNativeEnum(string[] names, int[] values, string[] annotations, bool isFlags)
            => new EnumInfo { names = names, values = values, annotations = annotations, isFlags = isFlags };
    }
}
