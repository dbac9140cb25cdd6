// Stand-in for the engine's collections package: Unity.Collections.FixedString64Bytes (a short UTF-8 string held inline).
using System;
using System.Text;

namespace Unity.Collections
{
    public unsafe struct FixedString64Bytes
    {
        ushort utf8LengthInBytes;
        fixed byte bytes[62];

        public FixedString64Bytes(string source)
        {
            // Fills up to 62 bytes; the real type holds 61 plus a terminator.
            fixed (byte* b = bytes)
                utf8LengthInBytes = (ushort)Encoding.UTF8.GetBytes(source.AsSpan(), new Span<byte>(b, 62));
        }

        public static implicit operator FixedString64Bytes(string source) => new FixedString64Bytes(source);

        public override string ToString()
        {
            fixed (byte* b = bytes)
                return Encoding.UTF8.GetString(b, utf8LengthInBytes);
        }
    }
}
