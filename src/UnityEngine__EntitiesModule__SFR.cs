/*
 * Registers a fixed set of entity-related types with TypeManagerV2 inside one registration scope.
 * Register opens that scope, keyed by this class's own type handle, and then calls 42 small
 * per-type methods in the order they are declared. Each method passes a type's handle to
 * RegisterType, and most then pass it again to RegisterComponentType or
 * RegisterBufferComponentType. Four types stop after RegisterType. RegisterLifecycleMethod only
 * forwards to Register, and the class has no fields, so no state carries over between calls.
 */
using Unity.Scripting;
using UnityEngine.Scripting;

internal static class UnityEngine__EntitiesModule__SFR
{
    /// <summary>
    /// Registers Unity.Entities.Asset in two steps, first as a general type and then as a
    /// component. The AggressiveInlining hint lets the JIT fold this body into its single caller,
    /// Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Asset))]
    static void F9OwA()
    {
        // The general registration comes before the component registration. Every per-type method
        // in this class keeps that same order.
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Asset).TypeHandle);
        
        
        
        
        
        /* component */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Asset).TypeHandle);
    }

    /// <summary>
    /// BlobAssetOwner follows the same two steps: its handle goes to RegisterType and then to
    /// RegisterComponentType, so it gets a component registration rather than a buffer one.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.BlobAssetOwner))]
    static void FDJg7()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.BlobAssetOwner).TypeHandle);
        
        
        
        
        
        /* component */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.BlobAssetOwner).TypeHandle);
    }

    /// <summary>
    /// BurstCompatibleBufferElement is one of four types here sent to RegisterBufferComponentType
    /// instead of RegisterComponentType, after its general RegisterType call.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.BurstCompatibleBufferElement))]
    static void FAkXs()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.BurstCompatibleBufferElement).TypeHandle);
        
        
        
        /* buffer */
        global::UnityEngine.Internal.TypeManagerV2.RegisterBufferComponentType(typeof(global::Unity.Entities.BurstCompatibleBufferElement).TypeHandle);
    }

    /// <summary>
    /// BurstCompatibleComponentData takes the plain component path: RegisterType with its handle,
    /// then RegisterComponentType with the same handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.BurstCompatibleComponentData))]
    static void FBG2T()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.BurstCompatibleComponentData).TypeHandle);
        
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.BurstCompatibleComponentData).TypeHandle);
    }

    /// <summary>
    /// BurstCompatibleSharedComponentData goes through the same RegisterComponentType call as the
    /// plain components. No separate shared-component entry point is called anywhere in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.BurstCompatibleSharedComponentData))]
    static void F1r9o()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.BurstCompatibleSharedComponentData).TypeHandle);
        
        
        
        
        /* shared component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.BurstCompatibleSharedComponentData).TypeHandle);
    }

    /// <summary>
    /// ChunkHeader is registered as a general type and then as a component. Both calls take the
    /// handle from typeof(...).TypeHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.ChunkHeader))]
    static void FCgBY()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.ChunkHeader).TypeHandle);
        
        
        
        
        
        /* component */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.ChunkHeader).TypeHandle);
    }

    /// <summary>
    /// CleanupEntity gets the standard pair of calls. The type handle is read again for each call
    /// rather than kept in a local, so the two calls always name the same type.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.CleanupEntity))]
    static void F88pm()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.CleanupEntity).TypeHandle);
        
        
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.CleanupEntity).TypeHandle);
    }

    /// <summary>
    /// Disabled is registered generally and then as component data. It is the 8th call made from
    /// Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Disabled))]
    static void FGP8d()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Disabled).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Disabled).TypeHandle);
    }
    /// <summary>
    /// EntityGuid follows the component path, as the 9th call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.EntityGuid))]
    static void FFzMF()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.EntityGuid).TypeHandle);
        
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.EntityGuid).TypeHandle);
    }

    /// <summary>
    /// EntityJobsOnGameObjectTransforms gets the general registration and then the component
    /// registration.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.EntityJobsOnGameObjectTransforms))]
    static void F7iQa()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.EntityJobsOnGameObjectTransforms).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.EntityJobsOnGameObjectTransforms).TypeHandle);
    }

    /// <summary>
    /// IsGameObject is a nested type, reached through GameObjectComponentStoreBridge. Both calls
    /// use the nested type's own handle, not the handle of the containing type.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.GameObjectComponentStoreBridge.IsGameObject))]
    static void F207c()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.GameObjectComponentStoreBridge.IsGameObject).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.GameObjectComponentStoreBridge.IsGameObject).TypeHandle);
    }

    /// <summary>
    /// HasHierarchy is registered generally and then as a component, as the 12th call from
    /// Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.HasHierarchy))]
    static void FHFAi()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.HasHierarchy).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.HasHierarchy).TypeHandle);
    }

    /// <summary>
    /// Hash128 gets only RegisterType, with no component or buffer call after it. It is the first
    /// of the four types registered as a general type alone.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Hash128))]
    static void FIIKX()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Hash128).TypeHandle);
    }

    /// <summary>
    /// LinkedEntityGroup takes the buffer path: RegisterType, then RegisterBufferComponentType. It
    /// is the 14th call and the second of the four buffer registrations.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.LinkedEntityGroup))]
    static void F6Mbh()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.LinkedEntityGroup).TypeHandle);
        
        
        /* buffer component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterBufferComponentType(typeof(global::Unity.Entities.LinkedEntityGroup).TypeHandle);
    }

    /// <summary>
    /// NativeJobsOnGameObjectTransforms follows the component path, like its counterpart
    /// EntityJobsOnGameObjectTransforms above.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.NativeJobsOnGameObjectTransforms))]
    static void FFhML()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.NativeJobsOnGameObjectTransforms).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.NativeJobsOnGameObjectTransforms).TypeHandle);
    }

    /// <summary>
    /// OmitLinkedEntityGroupFromPrefabInstance is registered generally and then as a component, as
    /// the 16th call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.OmitLinkedEntityGroupFromPrefabInstance))]
    static void F7j5w()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.OmitLinkedEntityGroupFromPrefabInstance).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.OmitLinkedEntityGroupFromPrefabInstance).TypeHandle);
    }

    /// <summary>
    /// Prefab gets the standard component pair of calls, as the 17th call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Prefab))]
    static void FColt()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Prefab).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Prefab).TypeHandle);
    }

    /// <summary>
    /// PrefabRoot follows the component path. It is registered separately from Prefab, with its own
    /// pair of calls.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.PrefabRoot))]
    static void FJZq9()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.PrefabRoot).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.PrefabRoot).TypeHandle);
    }

    /// <summary>
    /// RequestSceneLoaded is registered generally and then as a component, as the 19th call from
    /// Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.RequestSceneLoaded))]
    static void FWpiY()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.RequestSceneLoaded).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.RequestSceneLoaded).TypeHandle);
    }

    /// <summary>
    /// RetainBlobAssetBatchPtr is the first of three adjacent RetainBlobAsset types. Each of the
    /// three gets its own general and component registration.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.RetainBlobAssetBatchPtr))]
    static void F4Zfl()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.RetainBlobAssetBatchPtr).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.RetainBlobAssetBatchPtr).TypeHandle);
    }

    /// <summary>
    /// RetainBlobAssetPtr takes the same component path as the batch variant above.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.RetainBlobAssetPtr))]
    static void F9TO6()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.RetainBlobAssetPtr).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.RetainBlobAssetPtr).TypeHandle);
    }

    /// <summary>
    /// RetainBlobAssets completes the three adjacent registrations, as the 22nd call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.RetainBlobAssets))]
    static void FHb0D()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.RetainBlobAssets).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.RetainBlobAssets).TypeHandle);
    }

    /// <summary>
    /// IsScene is nested in SceneEntityBridge. As with IsGameObject, the nested type's own handle
    /// is what gets registered.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.SceneEntityBridge.IsScene))]
    static void F7pjY()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.SceneEntityBridge.IsScene).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.SceneEntityBridge.IsScene).TypeHandle);
    }

    /// <summary>
    /// SceneSection gets the component pair of calls, as the 24th call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.SceneSection))]
    static void F4ZuT()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.SceneSection).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.SceneSection).TypeHandle);
    }

    /// <summary>
    /// SceneTag follows the component path, registered directly after SceneSection.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.SceneTag))]
    static void F9gs4()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.SceneTag).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.SceneTag).TypeHandle);
    }

    /// <summary>
    /// SectionMetadataSetup is registered generally and then as a component, as the 26th call from
    /// Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.SectionMetadataSetup))]
    static void F4lO8()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.SectionMetadataSetup).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.SectionMetadataSetup).TypeHandle);
    }

    /// <summary>
    /// ChunkLayoutNode is the first of six types from Serialization.DotsSerialization. All six take
    /// the component path, not the buffer path.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.DotsSerialization.ChunkLayoutNode))]
    static void FC8kH()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.DotsSerialization.ChunkLayoutNode).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Serialization.DotsSerialization.ChunkLayoutNode).TypeHandle);
    }

    /// <summary>
    /// FolderNode is the second DotsSerialization type, with the usual RegisterType then
    /// RegisterComponentType.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.DotsSerialization.FolderNode))]
    static void F7zcp()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.DotsSerialization.FolderNode).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Serialization.DotsSerialization.FolderNode).TypeHandle);
    }

    /// <summary>
    /// NodeHeader is the third of the six serialization node types, with the same component
    /// registration.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.DotsSerialization.NodeHeader))]
    static void FImxD()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.DotsSerialization.NodeHeader).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Serialization.DotsSerialization.NodeHeader).TypeHandle);
    }

    /// <summary>
    /// RevisionedRawDataNode is the fourth serialization node type, registered generally and then
    /// as a component.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.DotsSerialization.RevisionedRawDataNode))]
    static void FEiFu()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.DotsSerialization.RevisionedRawDataNode).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Serialization.DotsSerialization.RevisionedRawDataNode).TypeHandle);
    }

    /// <summary>
    /// StringTableNode is the fifth serialization node type, with the same component registration.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.DotsSerialization.StringTableNode))]
    static void FKoLe()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.DotsSerialization.StringTableNode).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Serialization.DotsSerialization.StringTableNode).TypeHandle);
    }

    /// <summary>
    /// TypeNamesNode closes the six DotsSerialization registrations, as the 32nd call from
    /// Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.DotsSerialization.TypeNamesNode))]
    static void FHqNK()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.DotsSerialization.TypeNamesNode).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Serialization.DotsSerialization.TypeNamesNode).TypeHandle);
    }

    /// <summary>
    /// ExternalEntityReference takes the buffer path, as the third of the four buffer registrations
    /// and the 33rd call overall.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.ExternalEntityReference))]
    static void FCONI()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.ExternalEntityReference).TypeHandle);
        
        
        
        /* buffer */
        global::UnityEngine.Internal.TypeManagerV2.RegisterBufferComponentType(typeof(global::Unity.Entities.Serialization.ExternalEntityReference).TypeHandle);
    }

    /// <summary>
    /// RuntimeGlobalObjectId gets only RegisterType, with no component or buffer call.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.RuntimeGlobalObjectId))]
    static void F3uqP()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.RuntimeGlobalObjectId).TypeHandle);
    }

    /// <summary>
    /// UntypedWeakReferenceId is also registered as a general type alone. It is the third such
    /// type, after Hash128 and RuntimeGlobalObjectId.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Serialization.UntypedWeakReferenceId))]
    static void FFFzI()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Serialization.UntypedWeakReferenceId).TypeHandle);
    }

    /// <summary>
    /// Simulate follows the component path, as the 36th call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.Simulate))]
    static void FFZhe()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.Simulate).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.Simulate).TypeHandle);
    }

    /// <summary>
    /// SystemInstance is registered generally and then as a component.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.SystemInstance))]
    static void FLL9Y()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.SystemInstance).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.SystemInstance).TypeHandle);
    }

    /// <summary>
    /// TransformUnion gets the component pair of calls, as the 38th call from Register.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.TransformUnion))]
    static void F2cPh()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.TransformUnion).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.TransformUnion).TypeHandle);
    }

    /// <summary>
    /// UntypedUnityObjectRef is the fourth and last type registered with RegisterType alone.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.UntypedUnityObjectRef))]
    static void F51kM()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.UntypedUnityObjectRef).TypeHandle);
    }

    /// <summary>
    /// WorldTime takes the component path, while its neighbour WorldTimeQueue below takes the
    /// buffer path.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.WorldTime))]
    static void F1MQM()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.WorldTime).TypeHandle);
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Entities.WorldTime).TypeHandle);
    }

    /// <summary>
    /// WorldTimeQueue is the fourth and last buffer registration, the 41st call overall.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Entities.WorldTimeQueue))]
    static void FHjhO()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Entities.WorldTimeQueue).TypeHandle);
        
        
        /* buffer component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterBufferComponentType(typeof(global::Unity.Entities.WorldTimeQueue).TypeHandle);
    }

    /// <summary>
    /// Static comes from Unity.Transforms rather than Unity.Entities, the only such type in this
    /// class. It follows the component path.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    [StubBodyIfTypeNotInstantiatedAttribute(typeof(global::Unity.Transforms.Static))]
    static void F85T3()
    {
        global::UnityEngine.Internal.TypeManagerV2.RegisterType(typeof(global::Unity.Transforms.Static).TypeHandle);
        
        
        /* component data */
        global::UnityEngine.Internal.TypeManagerV2.RegisterComponentType(typeof(global::Unity.Transforms.Static).TypeHandle);
    }

    /// <summary>
    /// Runs every per-type registration once inside a single BeginRegistration scope. Calling
    /// Register again runs all 42 methods again, because the class keeps no flag between calls.
    /// </summary>
    [RequiredByAssembly]
    internal static void Register()
    {
        
        // BeginRegistration takes this class's own type handle and returns a disposable. The using
        // block disposes it after the last per-type call, even if one of them throws, so every
        // registration below happens while the scope is open.
        using (global::UnityEngine.Internal.TypeManagerV2.BeginRegistration(typeof(UnityEngine__EntitiesModule__SFR).TypeHandle))
        {
            // The 42 calls follow the order in which the methods are declared above. Of these, 34
            // end in a component registration, 4 in a buffer registration and 4 in RegisterType
            // alone, and 34 + 4 + 4 = 42.
            F9OwA();
            FDJg7();
            FAkXs();
            FBG2T();
            F1r9o();
            FCgBY();
            F88pm();
            FGP8d();
            FFzMF();
            F7iQa();
            F207c();
            FHFAi();
            FIIKX();
            F6Mbh();
            FFhML();
            F7j5w();
            FColt();
            FJZq9();
            FWpiY();
            F4Zfl();
            F9TO6();
            FHb0D();
            F7pjY();
            F4ZuT();
            F9gs4();
            F4lO8();
            FC8kH();
            F7zcp();
            FImxD();
            FEiFu();
            FKoLe();
            FHqNK();
            FCONI();
            F3uqP();
            FFFzI();
            FFZhe();
            FLL9Y();
            F2cPh();
            F51kM();
            F1MQM();
            FHjhO();
            // This is the last call, for Unity.Transforms.Static. After it returns, leaving the
            // using block disposes the registration scope.
            F85T3();
        }
    }

    /// <summary>
    /// Gives a second entry point that does nothing but call Register, so both entry points produce
    /// the same set of registrations inside the same scope.
    /// </summary>
    internal static void RegisterLifecycleMethod()
    {
        Register();
    }
}
