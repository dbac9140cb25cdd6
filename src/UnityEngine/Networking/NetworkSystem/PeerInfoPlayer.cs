/*
 * Plain data pairing a NetworkInstanceId with a short controller id.
 */
namespace UnityEngine.Networking.NetworkSystem
{
    public struct PeerInfoPlayer
    {
        public NetworkInstanceId netId;
        public short             playerControllerId;
    }
}
