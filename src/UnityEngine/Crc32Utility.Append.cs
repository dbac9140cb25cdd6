using System.Text;

namespace UnityEngine;

// The other half of Crc32Utility: CRC-32 (reflected polynomial 0xEDB88320) over the UTF-8 bytes of
// the string, continuing a previous result, so Append(Append(0, "a"), "b") == Compute("ab").
internal static partial class Crc32Utility
{
    static readonly uint[] s_Table = CreateTable();

    static uint[] CreateTable()
    {
        var table = new uint[256];
        for (uint i = 0; i < 256; i++)
        {
            uint c = i;
            for (int k = 0; k < 8; k++)
                c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
            table[i] = c;
        }
        return table;
    }

    public static uint Append(uint crc, string s)
    {
        uint c = ~crc;
        foreach (byte b in Encoding.UTF8.GetBytes(s))
            c = s_Table[(c ^ b) & 0xFF] ^ (c >> 8);
        return ~c;
    }
}
