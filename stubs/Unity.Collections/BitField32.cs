// Stand-in for the engine's collections package: Unity.Collections.BitField32 (32 flags in one uint).
namespace Unity.Collections
{
    public struct BitField32
    {
        public uint Value;

        public void SetBits(int pos, bool value, int numBits = 1)
        {
            var mask = (numBits == 32 ? uint.MaxValue : (1u << numBits) - 1u) << pos;
            Value = value ? Value | mask : Value & ~mask;
        }

        public readonly bool IsSet(int pos) => (Value & (1u << pos)) != 0;
    }
}
