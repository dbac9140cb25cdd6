// Stand-in for the engine's collections package: Unity.Collections.FixedString512Bytes (a UTF-8
// string of up to 509 bytes held inline).
using System;
using System.Text;

namespace Unity.Collections
{
    public unsafe struct FixedString512Bytes
    {
        const int k_Capacity = 509;

        ushort utf8LengthInBytes;
        fixed byte bytes[510];

        /// <summary>Copies whole characters while they fit; the rest is cut off.</summary>
        public void CopyFromTruncated(string source)
        {
            utf8LengthInBytes = 0;
            fixed (byte* b = bytes)
            {
                foreach (var rune in source.EnumerateRunes())
                {
                    if (utf8LengthInBytes + rune.Utf8SequenceLength > k_Capacity)
                        break;
                    utf8LengthInBytes += (ushort)rune.EncodeToUtf8(new Span<byte>(b + utf8LengthInBytes, k_Capacity - utf8LengthInBytes));
                }
            }
        }

        public override string ToString()
        {
            fixed (byte* b = bytes)
                return Encoding.UTF8.GetString(b, utf8LengthInBytes);
        }
    }
}
