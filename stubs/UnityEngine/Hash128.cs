// Stand-in for the engine's UnityEngine.Hash128: a 128-bit value; Parse reads up to 32 hex digits (the first 16 into the low half).
using System;
using System.Globalization;

namespace UnityEngine
{
    [Serializable]
    public struct Hash128
    {
        ulong u64_0;
        ulong u64_1;

        public static Hash128 Parse(string hashString)
        {
            var hex = (hashString ?? string.Empty).PadRight(32, '0');
            return new Hash128
            {
                u64_0 = ulong.Parse(hex.Substring(0, 16), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture),
                u64_1 = ulong.Parse(hex.Substring(16, 16), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture),
            };
        }
    }
}
