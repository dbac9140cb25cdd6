using System;

namespace Unity.Entities
{
    internal static partial class EntityQueryProfiler
    {
        /// <summary>
        /// On while a record function is installed.
        /// </summary>
        internal static bool Enabled => SharedRecordFunction.Ref.Data != IntPtr.Zero;

        /// <summary>
        /// Installs the profiler's record function (a RecordFn) and its category; IntPtr.Zero turns
        /// recording off.
        /// </summary>
        internal static void Initialize(ushort category, IntPtr recordFunction)
        {
            SharedCategory.Ref.Data = category;
            SharedRecordFunction.Ref.Data = recordFunction;
        }

        /// <summary>
        /// Hands the event to the record function and returns its result; 0 (not recorded) when none
        /// is installed.
        /// </summary>
        static unsafe int Record(EntityComponentStore* store, Event recordedEvent)
        {
            var record = SharedRecordFunction.Ref.Data;
            if (record == IntPtr.Zero)
                return 0;
            return ((delegate* unmanaged[Cdecl]<EntityComponentStore*, Event*, int>)record)(store, &recordedEvent);
        }
    }
}
