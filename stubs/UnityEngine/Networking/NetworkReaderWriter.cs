// Stand-in for the UNET package's message buffers (UnityEngine.Networking.NetworkWriter and NetworkReader): little-endian values, strings as UTF-8 with a length prefix.
using System;
using System.IO;

namespace UnityEngine.Networking
{
    public partial class NetworkWriter
    {
        internal IntPtr m_Ptr;
        readonly MemoryStream m_Buffer = new MemoryStream();
        readonly BinaryWriter m_Writer;

        internal NetworkWriter(nuint handle)
        {
            m_Ptr = (IntPtr)handle;
            m_Writer = new BinaryWriter(m_Buffer);
        }

        internal unsafe NetworkWriter(nuint handle, long* args) : this(handle) { }

        public void Write(byte value) => m_Writer.Write(value);
        public void Write(bool value) => m_Writer.Write(value);
        public void Write(int value) => m_Writer.Write(value);
        public void Write(uint value) => m_Writer.Write(value);
        public void Write(float value) => m_Writer.Write(value);
        /// <summary>
        /// Null becomes an empty string, as in UNET, but BinaryWriter writes a 7-bit encoded length
        /// prefix with no size limit, where UNET writes a two-byte length and rejects longer
        /// strings.
        /// </summary>
        public void Write(string value) => m_Writer.Write(value ?? string.Empty);

        public byte[] ToArray()
        {
            m_Writer.Flush();
            return m_Buffer.ToArray();
        }
    }

    public partial class NetworkReader
    {
        internal IntPtr m_Ptr;
        readonly BinaryReader m_Reader;

        internal NetworkReader(nuint handle)
        {
            m_Ptr = (IntPtr)handle;
            m_Reader = new BinaryReader(new MemoryStream(Array.Empty<byte>()));
        }

        internal unsafe NetworkReader(nuint handle, long* args) : this(handle) { }

        public NetworkReader(byte[] buffer)
        {
            m_Reader = new BinaryReader(new MemoryStream(buffer));
        }

        public byte ReadByte() => m_Reader.ReadByte();
        public bool ReadBoolean() => m_Reader.ReadBoolean();
        public int ReadInt32() => m_Reader.ReadInt32();
        public uint ReadUInt32() => m_Reader.ReadUInt32();
        public float ReadSingle() => m_Reader.ReadSingle();
        public string ReadString() => m_Reader.ReadString();
    }
}
