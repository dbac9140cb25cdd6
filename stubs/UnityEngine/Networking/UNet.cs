// Stand-in for the engine's UNET networking package (UnityEngine.Networking): the native object behind a handle. Nothing here connects; there are no peers.
using System;

namespace UnityEngine.Networking
{
    public partial class NetworkBehaviour : MonoBehaviour
    {
        internal NetworkBehaviour(nuint handle) : base(handle) { }
        internal unsafe NetworkBehaviour(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkAnimator : NetworkBehaviour
    {
        internal NetworkAnimator(nuint handle) : base(handle) { }
        internal unsafe NetworkAnimator(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkLobbyPlayer : NetworkBehaviour
    {
        internal NetworkLobbyPlayer(nuint handle) : base(handle) { }
        internal unsafe NetworkLobbyPlayer(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkProximityChecker : NetworkBehaviour
    {
        internal NetworkProximityChecker(nuint handle) : base(handle) { }
        internal unsafe NetworkProximityChecker(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkTransform : NetworkBehaviour
    {
        internal NetworkTransform(nuint handle) : base(handle) { }
        internal unsafe NetworkTransform(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkTransformChild : NetworkBehaviour
    {
        internal NetworkTransformChild(nuint handle) : base(handle) { }
        internal unsafe NetworkTransformChild(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkIdentity : MonoBehaviour
    {
        internal NetworkIdentity(nuint handle) : base(handle) { }
        internal unsafe NetworkIdentity(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkManager : MonoBehaviour
    {
        internal NetworkManager(nuint handle) : base(handle) { }
        internal unsafe NetworkManager(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkLobbyManager : NetworkManager
    {
        internal NetworkLobbyManager(nuint handle) : base(handle) { }
        internal unsafe NetworkLobbyManager(nuint handle, long* args) : base(handle, args) { }

        public partial struct PendingPlayer
        {
        }
    }

    public partial class NetworkManagerHUD : MonoBehaviour
    {
        internal NetworkManagerHUD(nuint handle) : base(handle) { }
        internal unsafe NetworkManagerHUD(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkDiscovery : MonoBehaviour
    {
        internal NetworkDiscovery(nuint handle) : base(handle) { }
        internal unsafe NetworkDiscovery(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkMigrationManager : MonoBehaviour
    {
        internal NetworkMigrationManager(nuint handle) : base(handle) { }
        internal unsafe NetworkMigrationManager(nuint handle, long* args) : base(handle, args) { }

        public partial struct ConnectionPendingPlayers
        {
        }

        public partial struct PendingPlayerInfo
        {
        }
    }

    public partial class NetworkStartPosition : MonoBehaviour
    {
        internal NetworkStartPosition(nuint handle) : base(handle) { }
        internal unsafe NetworkStartPosition(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkTransformVisualizer : MonoBehaviour
    {
        internal NetworkTransformVisualizer(nuint handle) : base(handle) { }
        internal unsafe NetworkTransformVisualizer(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkClient
    {
        internal IntPtr m_Ptr;

        internal NetworkClient(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkClient(nuint handle, long* args) : this(handle) { }
    }

    public partial class LocalClient : NetworkClient
    {
        public partial struct InternalMsg
        {
        }

        internal LocalClient(nuint handle) : base(handle) { }
        internal unsafe LocalClient(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NetworkConnection
    {
        internal IntPtr m_Ptr;

        internal NetworkConnection(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkConnection(nuint handle, long* args) : this(handle) { }

        public partial class PacketStat
        {
            internal IntPtr m_Ptr;

            internal PacketStat(nuint handle) { m_Ptr = (IntPtr)handle; }
            internal unsafe PacketStat(nuint handle, long* args) : this(handle) { }
        }
    }

    public partial class ULocalConnectionToClient : NetworkConnection
    {
        internal ULocalConnectionToClient(nuint handle) : base(handle) { }
    }

    public partial class ULocalConnectionToServer : NetworkConnection
    {
        internal ULocalConnectionToServer(nuint handle) : base(handle) { }
    }

    public partial class NetworkServerSimple
    {
        internal IntPtr m_Ptr;

        internal NetworkServerSimple(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkServerSimple(nuint handle, long* args) : this(handle) { }
    }

    public partial class NetworkServer
    {
        internal IntPtr m_Ptr;

        internal NetworkServer(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkServer(nuint handle, long* args) : this(handle) { }

        public partial class ServerSimpleWrapper : NetworkServerSimple
        {
            internal ServerSimpleWrapper(nuint handle) : base(handle) { }
        }
    }

    public partial class ClientScene
    {
        internal IntPtr m_Ptr;

        internal ClientScene(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe ClientScene(nuint handle, long* args) : this(handle) { }

        public partial struct PendingOwner
        {
        }
    }

    public partial class NetworkScene
    {
        internal IntPtr m_Ptr;

        internal NetworkScene(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkScene(nuint handle, long* args) : this(handle) { }
    }

    public partial class Channels
    {
        internal IntPtr m_Ptr;

        internal Channels(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe Channels(nuint handle, long* args) : this(handle) { }
    }

    public partial class ChannelBuffer
    {
        internal IntPtr m_Ptr;

        internal ChannelBuffer(nuint handle) { m_Ptr = (IntPtr)handle; }
    }

    public partial class ConnectionArray
    {
        internal IntPtr m_Ptr;

        internal ConnectionArray(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe ConnectionArray(nuint handle, long* args) : this(handle) { }
    }

    public partial class LogFilter
    {
        internal IntPtr m_Ptr;

        internal LogFilter(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe LogFilter(nuint handle, long* args) : this(handle) { }
    }

    public partial class MsgType
    {
        internal IntPtr m_Ptr;

        internal MsgType(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe MsgType(nuint handle, long* args) : this(handle) { }
    }

    public partial class NetBuffer
    {
        internal IntPtr m_Ptr;

        internal NetBuffer(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetBuffer(nuint handle, long* args) : this(handle) { }
    }

    public partial class NetworkCRC
    {
        internal IntPtr m_Ptr;

        internal NetworkCRC(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkCRC(nuint handle, long* args) : this(handle) { }
    }

    public partial class NetworkMessage
    {
        internal IntPtr m_Ptr;

        internal NetworkMessage(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkMessage(nuint handle, long* args) : this(handle) { }
    }

    public partial class NetworkMessageHandlers
    {
        internal IntPtr m_Ptr;

        internal NetworkMessageHandlers(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe NetworkMessageHandlers(nuint handle, long* args) : this(handle) { }
    }

    public partial class PlayerController
    {
        internal IntPtr m_Ptr;

        internal PlayerController(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe PlayerController(nuint handle, long* args) : this(handle) { }
    }

    public partial class FloatConversion
    {
        internal IntPtr m_Ptr;

        internal FloatConversion(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe FloatConversion(nuint handle, long* args) : this(handle) { }
    }

    public partial struct ChannelPacket
    {
    }

    public partial struct NetworkHash128
    {
    }

    public partial struct NetworkInstanceId
    {
    }

    public partial struct NetworkSceneId
    {
    }

    public partial class MessageBase
    {
        internal IntPtr m_Ptr;

        internal MessageBase(nuint handle) { m_Ptr = (IntPtr)handle; }
        internal unsafe MessageBase(nuint handle, long* args) : this(handle) { }
    }
}

namespace UnityEngine.Networking.NetworkSystem
{
    public partial class AddPlayerMessage : MessageBase
    {
        internal AddPlayerMessage(nuint handle) : base(handle) { }
        internal unsafe AddPlayerMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AnimationMessage : MessageBase
    {
        internal AnimationMessage(nuint handle) : base(handle) { }
        internal unsafe AnimationMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AnimationParametersMessage : MessageBase
    {
        internal AnimationParametersMessage(nuint handle) : base(handle) { }
        internal unsafe AnimationParametersMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class AnimationTriggerMessage : MessageBase
    {
        internal AnimationTriggerMessage(nuint handle) : base(handle) { }
        internal unsafe AnimationTriggerMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class CRCMessage : MessageBase
    {
        internal CRCMessage(nuint handle) : base(handle) { }
        internal unsafe CRCMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ClientAuthorityMessage : MessageBase
    {
        internal ClientAuthorityMessage(nuint handle) : base(handle) { }
        internal unsafe ClientAuthorityMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class EmptyMessage : MessageBase
    {
        internal EmptyMessage(nuint handle) : base(handle) { }
        internal unsafe EmptyMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ErrorMessage : MessageBase
    {
        internal ErrorMessage(nuint handle) : base(handle) { }
        internal unsafe ErrorMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class IntegerMessage : MessageBase
    {
        internal IntegerMessage(nuint handle) : base(handle) { }
        internal unsafe IntegerMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class LobbyReadyToBeginMessage : MessageBase
    {
        internal LobbyReadyToBeginMessage(nuint handle) : base(handle) { }
        internal unsafe LobbyReadyToBeginMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class NotReadyMessage : MessageBase
    {
        internal NotReadyMessage(nuint handle) : base(handle) { }
        internal unsafe NotReadyMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ObjectDestroyMessage : MessageBase
    {
        internal ObjectDestroyMessage(nuint handle) : base(handle) { }
        internal unsafe ObjectDestroyMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ObjectSpawnFinishedMessage : MessageBase
    {
        internal ObjectSpawnFinishedMessage(nuint handle) : base(handle) { }
        internal unsafe ObjectSpawnFinishedMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ObjectSpawnMessage : MessageBase
    {
        internal ObjectSpawnMessage(nuint handle) : base(handle) { }
        internal unsafe ObjectSpawnMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ObjectSpawnSceneMessage : MessageBase
    {
        internal ObjectSpawnSceneMessage(nuint handle) : base(handle) { }
        internal unsafe ObjectSpawnSceneMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class OverrideTransformMessage : MessageBase
    {
        internal OverrideTransformMessage(nuint handle) : base(handle) { }
        internal unsafe OverrideTransformMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class OwnerMessage : MessageBase
    {
        internal OwnerMessage(nuint handle) : base(handle) { }
        internal unsafe OwnerMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PeerAuthorityMessage : MessageBase
    {
        internal PeerAuthorityMessage(nuint handle) : base(handle) { }
        internal unsafe PeerAuthorityMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PeerInfoMessage : MessageBase
    {
        internal PeerInfoMessage(nuint handle) : base(handle) { }
        internal unsafe PeerInfoMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class PeerListMessage : MessageBase
    {
        internal PeerListMessage(nuint handle) : base(handle) { }
        internal unsafe PeerListMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ReadyMessage : MessageBase
    {
        internal ReadyMessage(nuint handle) : base(handle) { }
        internal unsafe ReadyMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class ReconnectMessage : MessageBase
    {
        internal ReconnectMessage(nuint handle) : base(handle) { }
        internal unsafe ReconnectMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class RemovePlayerMessage : MessageBase
    {
        internal RemovePlayerMessage(nuint handle) : base(handle) { }
        internal unsafe RemovePlayerMessage(nuint handle, long* args) : base(handle, args) { }
    }

    public partial class StringMessage : MessageBase
    {
        internal StringMessage(nuint handle) : base(handle) { }
        internal unsafe StringMessage(nuint handle, long* args) : base(handle, args) { }
    }
}

namespace UnityEngine.Networking.Types
{
    /// <summary>
    /// This stub defines no members, while UNET's NetworkID names Invalid as ulong.MaxValue, so
    /// values here come only from casts.
    /// </summary>
    public enum NetworkID : ulong
    {
    }
}
