/*
 * Plain data pairing a message name string with a byte channel.
 */
using UnityEngine.Networking.Types;

namespace UnityEngine.Networking.NetworkSystem
{
    public struct CRCMessageEntry
    {
        public string name;
        public byte   channel;
    }
}
