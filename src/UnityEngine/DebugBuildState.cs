/*
 * Reads the debug-build flag once, when the class is initialized.
 */
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class DebugBuildState
    {
        internal static readonly bool IsDebugBuild = Debug.isDebugBuildInternal;
    }
}
