// Stand-in for the engine's runtime reflection systems (UnityEngine.Experimental.Rendering.IScriptableRuntimeReflectionSystem, BuiltinRuntimeReflectionSystem, ScriptableRuntimeReflectionSystemSettings, ScriptableRuntimeReflectionSystemWrapper).
using System;

namespace UnityEngine.Experimental.Rendering
{
    public interface IScriptableRuntimeReflectionSystem : IDisposable
    {
        bool TickRealtimeProbes();
    }

    internal class BuiltinRuntimeReflectionSystem : IScriptableRuntimeReflectionSystem
    {
        public bool TickRealtimeProbes() => true;
        public void Dispose() { }

        static BuiltinRuntimeReflectionSystem Internal_BuiltinRuntimeReflectionSystem_New() => new BuiltinRuntimeReflectionSystem();

        internal static BuiltinRuntimeReflectionSystem UnityEngine_Experimental_Rendering_BuiltinRuntimeReflectionSystem_Internal_BuiltinRuntimeReflectionSystem_New_UnmanagedCallers() => Internal_BuiltinRuntimeReflectionSystem_New();
    }

    internal class ScriptableRuntimeReflectionSystemWrapper
    {
        internal IScriptableRuntimeReflectionSystem implementation { get; set; }
    }

    public static class ScriptableRuntimeReflectionSystemSettings
    {
        static readonly ScriptableRuntimeReflectionSystemWrapper s_Instance = new ScriptableRuntimeReflectionSystemWrapper();

        public static IScriptableRuntimeReflectionSystem system
        {
            get => s_Instance.implementation;
            // A null value is stored in this stub, while Unity logs an error and keeps the current
            // system.
            set
            {
                if (s_Instance.implementation != value)
                    s_Instance.implementation?.Dispose();
                s_Instance.implementation = value;
            }
        }

        internal static void UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_set_Internal_ScriptableRuntimeReflectionSystemSettings_system_UnmanagedCallers(IScriptableRuntimeReflectionSystem value) => system = value;
        internal static ScriptableRuntimeReflectionSystemWrapper UnityEngine_Experimental_Rendering_ScriptableRuntimeReflectionSystemSettings_get_Internal_ScriptableRuntimeReflectionSystemSettings_instance_UnmanagedCallers() => s_Instance;
    }
}
