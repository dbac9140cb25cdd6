// Stand-in for the engine's entities package: Unity.Entities.CompanionComponent<T>, the entity's link to a Component.
namespace Unity.Entities
{
    public struct CompanionComponent<T> where T : UnityEngine.Component
    {
        public UnityEngine.Component CompanionRef;
    }
}
