// Stand-in for engine callback owners the host calls (UnityEngine._Scripting.APIUpdating.APIUpdaterRuntimeHelpers, Events.PersistentCall, ResourcesAPIInternal.EntitiesAssetGC, Light and GlobalIllumination.Lightmapping, Playables.PlayableAsset, Networking.PlayerConnection.PlayerConnection).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class Light : Behaviour
    {
    }
}

namespace UnityEngine._Scripting.APIUpdating
{
    internal static class APIUpdaterRuntimeHelpers
    {
        internal static bool GetObsoleteTypeRedirection(Type sourceType, out string className, out string assemblyName, out string movedToStaticHostTypeName)
        {
            className = assemblyName = movedToStaticHostTypeName = null;
            var obsolete = sourceType?.GetCustomAttribute<ObsoleteAttribute>();
            if (obsolete == null)
                return false;
            className = sourceType.FullName;
            assemblyName = sourceType.Assembly.GetName().Name;
            return true;
        }
    }
}

namespace UnityEngine.Events
{
    [Serializable]
    internal class PersistentCall
    {
        [SerializeField] Object m_Target;
        [SerializeField] string m_TargetAssemblyTypeName;
        [SerializeField] string m_MethodName;

        internal static Object ExtractTargetObject(PersistentCall call) => call.m_Target;
        internal static string ExtractTargetAssemblyTypeName(PersistentCall call) => call.m_TargetAssemblyTypeName;
        internal static string ExtractMethodName(PersistentCall call) => call.m_MethodName;
    }
}

namespace UnityEngine.ResourcesAPIInternal
{
    internal static class EntitiesAssetGC
    {
        public static event Action<IntPtr> additionalRootsHandler;

        internal static void UnityEngine_ResourcesAPIInternal_EntitiesAssetGC_GetAdditionalRoots_UnmanagedCallers(IntPtr managedRoots) => additionalRootsHandler?.Invoke(managedRoots);
    }
}

namespace UnityEngine.Experimental.GlobalIllumination
{
    public static class Lightmapping
    {
        public delegate void RequestLightsDelegate(Light[] requests, IntPtr lightsOutput);

        static RequestLightsDelegate s_RequestLightsDelegate;

        internal static void SetDelegate(RequestLightsDelegate del) => s_RequestLightsDelegate = del;
        internal static RequestLightsDelegate GetDelegate() => s_RequestLightsDelegate;
        /// <summary>
        /// Reset leaves no delegate at all, so RequestLights then does nothing, whereas Unity
        /// restores a built-in default delegate that fills in the light data.
        /// </summary>
        internal static void ResetDelegate() => s_RequestLightsDelegate = null;
        /// <summary>
        /// The count is ignored here, whereas Unity uses it to size the output buffer it hands to
        /// the delegate.
        /// </summary>
        internal static void RequestLights(Light[] lights, IntPtr outLightData, int count) => s_RequestLightsDelegate?.Invoke(lights, outLightData);
    }
}

namespace UnityEngine.Playables
{
    public abstract class PlayableAsset : ScriptableObject
    {
        public virtual double duration => double.PositiveInfinity;

        internal static unsafe void Internal_GetPlayableAssetDuration(PlayableAsset asset, IntPtr durationPtr) => *(double*)durationPtr = asset.duration;
    }
}

namespace UnityEngine.Networking.PlayerConnection
{
    public sealed class PlayerConnection
    {
        public static event Action<ulong, ulong, string> messageReceived;
        public static event Action<int> connected;
        public static event Action<int> disconnected;

        internal static readonly List<int> s_ConnectedPlayers = new List<int>();

        internal static void UnityEngine_Networking_PlayerConnection_PlayerConnection_MessageCallbackInternal_UnmanagedCallers(IntPtr args, ulong guid, ulong messageId, string message) => messageReceived?.Invoke(guid, messageId, message);

        internal static void UnityEngine_Networking_PlayerConnection_PlayerConnection_ConnectedCallbackInternal_UnmanagedCallers(int playerId)
        {
            s_ConnectedPlayers.Add(playerId);
            connected?.Invoke(playerId);
        }

        internal static void UnityEngine_Networking_PlayerConnection_PlayerConnection_DisconnectedCallback_UnmanagedCallers(int playerId)
        {
            s_ConnectedPlayers.Remove(playerId);
            disconnected?.Invoke(playerId);
        }
    }
}
