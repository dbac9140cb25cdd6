/*
 * Reserves one pointer-sized SharedStatic slot so that managed and Burst-compiled code read and
 * write the same IntPtr.
 */
using System.Runtime.CompilerServices;
using Unity.Burst;
using UnityEngine.Bindings;

namespace Unity.Transforms
{
    [VisibleToOtherModules("UnityEngine.CoreModule")]
    internal static partial class GlobalChangeMaskCache
    {
        private static readonly SharedStatic<System.IntPtr> s_Ptr = SharedStatic<System.IntPtr>.GetOrCreateUnsafe(0, -6330446612074334958, 0);
    }
}
