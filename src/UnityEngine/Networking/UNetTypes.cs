using System;
using UnityEngine.Scripting;

namespace UnityEngine.Networking
{
    // NOTE: Do not change existing values.
    public enum ChannelOption
    {
        /// <summary>
        /// These values are part of the wire and API contract, and 0 is unused; new options must
        /// take new numbers.
        /// </summary>
        MaxPendingBuffers = 1,
        AllowFragmentation = 2,
        MaxPacketSize = 3,
    }

    // this is sent in reply to a client broadcast, so that the client finds out the address of the server.
    public struct NetworkBroadcastResult
    {
        /// <summary>
        /// This holds the server address the client should connect to.
        /// </summary>
        public string serverAddress;
        /// <summary>
        /// This holds the payload the server attached to the reply. It may be null or empty.
        /// </summary>
        public byte[] broadcastData;
    }

    /// <summary>
    /// This chooses how spawn positions are picked. Random is 0, and it is the default for an unset
    /// field.
    /// </summary>
    public enum PlayerSpawnMethod
    {
        Random,
        RoundRobin
    }
}
