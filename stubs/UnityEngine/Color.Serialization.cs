// Stand-in for the engine's generated serialization of UnityEngine.Color: its four channels in the order r, g, b, a.
using System;
using UnityEngine.Serialization;

namespace UnityEngine
{
    public partial struct Color
    {
        static readonly byte[] s_ChannelNames = "r\0g\0b\0a\0"u8.ToArray();

        public void Unity_Serialize(int depth)
        {
            var writer = SerializedStateWriter.Instance;
            writer.WriteSingle(r);
            writer.WriteSingle(g);
            writer.WriteSingle(b);
            writer.WriteSingle(a);
        }

        public void Unity_Deserialize(int depth)
        {
            var reader = SerializedStateReader.Instance;
            r = reader.ReadSingle();
            g = reader.ReadSingle();
            b = reader.ReadSingle();
            a = reader.ReadSingle();
        }

        public unsafe void Unity_NamedSerialize(int depth)
        {
            var writer = SerializedNamedStateWriter.Instance;
            fixed (byte* name = s_ChannelNames)
            {
                writer.WriteSingle(r, (IntPtr)name);
                writer.WriteSingle(g, (IntPtr)(name + 2));
                writer.WriteSingle(b, (IntPtr)(name + 4));
                writer.WriteSingle(a, (IntPtr)(name + 6));
            }
        }

        public unsafe void Unity_NamedDeserialize(int depth)
        {
            var reader = SerializedNamedStateReader.Instance;
            fixed (byte* name = s_ChannelNames)
            {
                r = reader.ReadSingle((IntPtr)name);
                g = reader.ReadSingle((IntPtr)(name + 2));
                b = reader.ReadSingle((IntPtr)(name + 4));
                a = reader.ReadSingle((IntPtr)(name + 6));
            }
        }
    }
}
