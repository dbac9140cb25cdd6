using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using UnityEngine.Bindings;

namespace UnityEngine;

// CRC32 of a string, optionally continuing a running value. Pass the previous
// result to continue, e.g. Append(prefixCrc, name) with prefixCrc = Append(0, prefix).
[VisibleToOtherModules("UnityEngine.AnimationCoreModule")]
[NativeHeader("Runtime/Export/Hashing/Crc32.bindings.h")]
internal static partial class Crc32Utility
{
    /// <summary>
    /// Starts from 0, so Compute(prefix) gives the prefixCrc that Append(prefixCrc, name)
    /// continues.
    /// </summary>
    public static uint Compute(string s) => Append(0, s);
}
