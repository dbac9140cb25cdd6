// Stand-in for the engine's entities package: the component kinds (IComponentData, IBufferElementData,
// ISharedComponentData) and the component types the entities module registers, as plain structs.
namespace Unity.Entities
{
    /// <summary>
    /// Declares the component kinds as empty marker interfaces and the registered component types
    /// as empty structs, so only their types carry meaning. TransformUnion is the one with fields.
    /// The entities package gives types such as EntityGuid, SceneSection and Hash128 fields of
    /// their own.
    /// </summary>
    public interface IComponentData { }
    public interface IBufferElementData { }
    public interface ISharedComponentData { }

    public struct Asset : IComponentData { }
    public struct BlobAssetOwner : ISharedComponentData { }
    public struct BurstCompatibleBufferElement : IBufferElementData { }
    public struct BurstCompatibleComponentData : IComponentData { }
    public struct BurstCompatibleSharedComponentData : ISharedComponentData { }
    public struct ChunkHeader : IComponentData { }
    public struct CleanupEntity : IComponentData { }
    public struct Disabled : IComponentData { }
    public struct EntityGuid : IComponentData { }
    public struct EntityJobsOnGameObjectTransforms : IComponentData { }
    public struct NativeJobsOnGameObjectTransforms : IComponentData { }
    public struct HasHierarchy : IComponentData { }
    public struct Hash128 { }
    public struct LinkedEntityGroup : IBufferElementData { }
    public struct OmitLinkedEntityGroupFromPrefabInstance : IComponentData { }
    public struct Prefab : IComponentData { }
    public struct PrefabRoot : IComponentData { }
    public struct RequestSceneLoaded : IComponentData { }
    public struct RetainBlobAssetBatchPtr : IComponentData { }
    public struct RetainBlobAssetPtr : IComponentData { }
    public struct RetainBlobAssets : IComponentData { }
    public struct SceneSection : ISharedComponentData { }
    public struct SceneTag : ISharedComponentData { }
    public struct SectionMetadataSetup : IComponentData { }
    public struct Simulate : IComponentData { }
    public struct SystemInstance : IComponentData { }
    public struct TransformRef : IComponentData { }
    public unsafe struct TransformUnion : IComponentData { public Unity.Transforms.TransformHierarchy* Hierarchy; public int Index; }
    public struct WorldTime : IComponentData { }
    public struct WorldTimeQueue : IBufferElementData { }
}

namespace Unity.Entities.Serialization
{
    public struct ExternalEntityReference : IBufferElementData { }
    public struct RuntimeGlobalObjectId { }
    public struct UntypedWeakReferenceId { }
}

namespace Unity.Entities.Serialization.DotsSerialization
{
    public struct NodeHeader : IComponentData { }
    public struct ChunkLayoutNode : IComponentData { }
    public struct FolderNode : IComponentData { }
    public struct RevisionedRawDataNode : IComponentData { }
    public struct StringTableNode : IComponentData { }
    public struct TypeNamesNode : IComponentData { }
}

namespace Unity.Transforms
{
    public struct Static : Unity.Entities.IComponentData { }
}
