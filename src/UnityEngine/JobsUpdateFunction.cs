/*
 * Holds three static hook slots, one per job-system phase, that outside code can assign because
 * the fields are public. Each private Call method invokes its slot only when the slot is non-null,
 * so an empty slot turns the call into a no-op.
 */
namespace UnityEngine
{
    public sealed class JobsUpdateFunction
    {
        public delegate void ManagedJobSystemPreUpdate();
        public delegate void ManagedJobSystemUpdate();
        public delegate void ManagedJobSystemLateUpdate();

        /// <summary>
        /// These are ordinary delegate fields, so hooks can be replaced by assignment or combined
        /// with +=. A combined delegate runs every target in order.
        /// </summary>
        public static ManagedJobSystemPreUpdate managedJobSystemPreUpdate;
        public static ManagedJobSystemUpdate managedJobSystemUpdate;
        public static ManagedJobSystemUpdate managedJobSystemLateUpdate;

        static void CallManagedJobSystemPreUpdate()
        {
            if (managedJobSystemPreUpdate != null)
                managedJobSystemPreUpdate();
        }

        static void CallManagedJobSystemUpdate()
        {
            if (managedJobSystemUpdate != null)
                managedJobSystemUpdate();
        }

        static void CallManagedJobSystemLateUpdate()
        {
            if (managedJobSystemLateUpdate != null)
                managedJobSystemLateUpdate();
        }
    }
}
