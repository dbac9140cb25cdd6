// Stand-in for the engine's UnityEngine.Resources and EntityIdStore: objects are found among the wrappers bound to ids.
namespace UnityEngine
{
    public static partial class Resources
    {
        public static bool EntityIdIsValid(EntityId id) => Object.GetManagedObject<Object>(id) != null;

        public static Object EntityIdToObject(EntityId id) => Object.GetManagedObject<Object>(id);
    }

    internal static class EntityIdStore
    {
        internal static bool s_Initialized;
        internal static void Initialize() => s_Initialized = true;
    }
}
