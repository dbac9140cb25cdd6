namespace Unity.Entities
{
    static partial class TransformUnionHierarchyAssignment
    {
        /// <summary>
        /// Points each entity's TransformUnion at its node: indicesInHierarchy[i] in hierarchy for
        /// entityIds[i]. owner is the world of the entities, default when count is 0.
        /// </summary>
        static unsafe void AssignTransformHierarchy(ulong* entityIds, void* hierarchy, int* indicesInHierarchy, int count, out WorldUnmanaged owner)
        {
            owner = default;
            var transformUnion = ComponentType.FromTypeIndex(TypeManager.GetTypeIndex<TransformUnion>());
            for (var i = 0; i < count; i++)
            {
                var entity = GlobalEntityManagerNativeBridge.ToEntity(entityIds[i]);
                var store = EntityComponentStore.GetStore(entity);
                store->AddComponent(entity, transformUnion);
                *(TransformUnion*)store->GetComponentDataPtr(entity, transformUnion) =
                    new TransformUnion { Hierarchy = (Unity.Transforms.TransformHierarchy*)hierarchy, Index = indicesInHierarchy[i] };
                owner = TransformDependencyBridge.GetOwner(store);
            }
        }

        /// <summary>
        /// The native entry's form: owner points at the WorldUnmanaged to write.
        /// </summary>
        static unsafe void AssignTransformHierarchy(nint entityIds, nint hierarchy, nint indicesInHierarchy, int count, nint owner)
        {
            AssignTransformHierarchy((ulong*)entityIds, (void*)hierarchy, (int*)indicesInHierarchy, count, out *(WorldUnmanaged*)owner);
        }
    }
}
