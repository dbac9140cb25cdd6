// Stand-in for the engine's UnityEngine.XR.WSA.RemoteDeviceVersion.
namespace UnityEngine.XR.WSA
{
    public enum RemoteDeviceVersion { V1, V2 }
}
