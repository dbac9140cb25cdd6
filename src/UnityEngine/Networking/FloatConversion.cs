using System.Runtime.InteropServices;

namespace UnityEngine.Networking
{
    /// <summary>
    /// The two ulongs overlay the 16-byte decimal, so a decimal can be written as two 8-byte halves
    /// and rebuilt from them.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal struct UIntDecimal
    {
        /// <summary>
        /// Covers bytes 0 to 7 of the decimal.
        /// </summary>
        [FieldOffset(0)]
        public ulong longValue1;
        /// <summary>
        /// Covers bytes 8 to 15; moving either offset breaks the round trip.
        /// </summary>
        [FieldOffset(8)]
        public ulong longValue2;
        [FieldOffset(0)]
        public decimal decimalValue;
    }

    /// <summary>
    /// This is a utility struct to reinterpret the bits of floats and integers.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct UIntFloat
    {
        /// <summary>
        /// Stores the float value.
        /// </summary>
        [FieldOffset(0)]
        public float floatValue;
        /// <summary>
        /// Stores the uint value.
        /// </summary>
        [FieldOffset(0)]
        public uint  intValue;
        /// <summary>
        /// Stores the double value.
        /// </summary>
        [FieldOffset(0)]
        public double doubleValue;
        /// <summary>
        /// Stores the long value.
        /// </summary>
        [FieldOffset(0)]
        public ulong longValue;
    }
}
