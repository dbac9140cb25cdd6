/*
 * Holds one initialized flag in a Burst SharedStatic, so managed and Burst-compiled code read and
 * write the same value.
 */
using Unity.Burst;

namespace Unity.Entities
{
    internal class EntitiesProfilerInitializedState
    {
        internal unsafe struct EntitiesProfilerInitializedStateData
        {
            internal bool initialized;
        }

        internal static readonly SharedStatic<EntitiesProfilerInitializedStateData> storage = SharedStatic<EntitiesProfilerInitializedStateData>.GetOrCreateUnsafe();
    }
}
