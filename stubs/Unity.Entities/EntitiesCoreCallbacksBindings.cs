// Stand-in for the native engine's entities bindings in the core module (EntitiesCoreCallbacksBindings):
// Install has nothing to hook up here; the change-mask cache is a block the engine keeps, with one
// system bit for each kind of reader of a moved or rotated transform (local only 1, global 2,
// children only 4).
using System;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Entities
{
    internal static unsafe class EntitiesCoreCallbacksBindings
    {
        static IntPtr s_ChangeMaskCache;

        internal static void Install()
        {
        }

        internal static IntPtr GetChangeMaskCache()
        {
            if (s_ChangeMaskCache == IntPtr.Zero)
            {
                var masks = (ulong*)UnsafeUtility.Malloc(3 * sizeof(ulong), 8, Allocator.Persistent);
                masks[0] = 1;
                masks[1] = 2;
                masks[2] = 4;
                s_ChangeMaskCache = (IntPtr)masks;
            }
            return s_ChangeMaskCache;
        }
    }
}
