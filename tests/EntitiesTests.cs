/*
 * Drives the entities, transform, loading-world, query-profiler, allocator-budget and
 * audio-extension code the way a native host would. Most tests start the runtime and then call
 * exported callbacks fetched by name from a module's function-pointer table. Each callback takes
 * its arguments by pointer and ends with a pointer slot that receives a handle to any exception.
 * Entities cross as the ulong from Id, built by NewEntity at version 1, and component types cross
 * as TypeManager index numbers from TypeId. The transform tests skip the runtime and build a raw
 * TransformHierarchy in native memory through the nested Hierarchy helper.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Host;
using Unity.Collections;
using Unity.Entities;
using Unity.Mathematics;
using Unity.Private.Scripting.Interop;
using Unity.Transforms;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.Serialization;
using Xunit;
using NativeMemory = System.Runtime.InteropServices.NativeMemory;

namespace Engine.Tests;

/// <summary>The entities and analytics callback tables as the host got them from the program: a slot by its field name.</summary>
public static unsafe class EntitiesTable
{
    /// <summary>
    /// Prefixes the entry with Unity_Entities_ and reads that slot of the entities proxy table. For
    /// example, Entities("LoadingWorldNativeBridge_Release") reads slot
    /// Unity_Entities_LoadingWorldNativeBridge_Release.
    /// </summary>
    public static IntPtr Entities(string entry) => ModuleTable.Slot(typeof(UnityEngine_EntitiesModule_ProxyFunctionPointers), "Unity_Entities_" + entry);
}

/// <summary>
/// Several tests touch static state: s_Recorded, the serialized-state writers, the extension
/// manager and the allocator budgets. Each test therefore clears or sets what it reads before
/// acting.
/// </summary>
public unsafe class EntitiesTests
{
    /// <summary>
    /// Reads the first eight bytes of the Entity struct as the id the native callbacks take.
    /// </summary>
    static ulong Id(Entity entity) => *(ulong*)&entity;

    /// <summary>
    /// Every entity uses version 1, so two ids built from the same index compare equal. This lets
    /// an entity announced in one call be found or asserted in another.
    /// </summary>
    static Entity NewEntity(int index) => new Entity { Index = index, Version = 1 };

    /// <summary>
    /// The host names component types by numeric TypeIndex, so this value goes into every component
    /// callback below.
    /// </summary>
    static uint TypeId<T>() => (uint)TypeManager.GetTypeIndex<T>().Index;

    [Fact]
    public void ModulesRegisterTheirTypesAndFactoriesAtInitialization()
    {
        Runtime.Start();

        // The expected tuple says the entities module registers 42 types: 34 of them are
        // components and 4 are buffers.
        var entities = TypeManagerV2.GetRegisteredTypes(typeof(UnityEngine__EntitiesModule__SFR).TypeHandle);
        var components = TypeManagerV2.GetComponentTypes().Intersect(entities).Count();
        var buffers = TypeManagerV2.GetBufferComponentTypes().Intersect(entities).Count();
        Assert.Equal((42, 34, 4), (entities.Length, components, buffers));
        Assert.Contains(typeof(GameObjectComponentStoreBridge.IsGameObject).TypeHandle.Value, entities);

        // NameValuePair is non-public, so it is reached by reflection. Each factory here is
        // fetched either by type handle or by its mangled name string, and must be a parameterless
        // function that returns a new instance.
        var nameValuePair = typeof(Unity.SmartStrings.Extensions.PersistentVariablesSource).GetNestedType("NameValuePair", BindingFlags.NonPublic);
        Assert.IsType(nameValuePair, ((delegate*<object>)TypeManagerV2.GetFactory(nameValuePair.TypeHandle))());
        Assert.IsType<UnityEngine.AdaptivePerformance.AdaptiveLOD>(((delegate*<object>)TypeManagerV2.GetFactory("UnityEngine__AdaptivePerformanceModule____UnityEngine__AdaptivePerformance__AdaptiveLOD"))());
        Assert.IsType<UnityEngine.Analytics.SubsystemsAnalyticStart>(((delegate*<object>)TypeManagerV2.GetFactory(typeof(UnityEngine.Analytics.SubsystemsAnalyticStart).TypeHandle))());

        object slot = null;
        // Collection factories take a ref slot and a count. The string[] factory given 2 must
        // return an array of length 2; the two list factories are only checked for their type.
        var chars = ((delegate*<ref object, int, object>)TypeManagerV2.GetFactory(typeof(List<char>).TypeHandle))(ref slot, 3);
        var strings = ((delegate*<ref object, int, object>)TypeManagerV2.GetFactory(typeof(string[]).TypeHandle))(ref slot, 2);
        var scalers = ((delegate*<ref object, int, object>)TypeManagerV2.GetFactory(typeof(List<UnityEngine.AdaptivePerformance.AdaptivePerformanceScaler>).TypeHandle))(ref slot, 1);
        Assert.IsType<List<char>>(chars);
        Assert.Equal(2, Assert.IsType<string[]>(strings).Length);
        Assert.IsType<List<UnityEngine.AdaptivePerformance.AdaptivePerformanceScaler>>(scalers);
    }

    [Fact]
    public void TheHostEditsEntitiesInsideAnExclusiveTransaction()
    {
        Runtime.Start();
        using var world = new World("Transactions");
        // The transaction is a local struct passed by address, so every bridge call below works on
        // this one transaction.
        var transaction = world.EntityManager.BeginExclusiveEntityTransaction();
        var entity = Id(NewEntity(101));
        IntPtr exception = IntPtr.Zero;
        // The output bytes start at values the callbacks must overwrite: enabled starts at 9,
        // attached and hasState at 0. Each assert therefore proves a real write.
        byte attached = 0, enabled = 9, hasState = 0;
        var state = new ComponentObjectState { HideFlags = 5, TemporaryFlags = 1 };
        var read = default(ComponentObjectState);

        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, byte*, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_AttachGameObjectEntity"))((IntPtr)(&transaction), entity, &attached, (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, uint, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_AddComponent"))((IntPtr)(&transaction), entity, TypeId<WorldTime>(), (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, uint, byte, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_SetComponentEnabled"))((IntPtr)(&transaction), entity, TypeId<WorldTime>(), 0, (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, uint, byte*, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_IsComponentEnabled"))((IntPtr)(&transaction), entity, TypeId<WorldTime>(), &enabled, (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, uint, IntPtr, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_SetComponentObjectState"))((IntPtr)(&transaction), entity, TypeId<WorldTime>(), (IntPtr)(&state), (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, uint, byte*, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_HasComponentObjectState"))((IntPtr)(&transaction), entity, TypeId<WorldTime>(), &hasState, (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong, uint, IntPtr, IntPtr, void>)EntitiesTable.Entities("ExclusiveEntityTransactionNativeBridge_GetComponentObjectState"))((IntPtr)(&transaction), entity, TypeId<WorldTime>(), (IntPtr)(&read), (IntPtr)(&exception));

        // All seven calls share this exception slot, and it is checked once after the last of
        // them.
        Assert.Equal(IntPtr.Zero, exception);
        // enabled reads back 0 because SetComponentEnabled turned WorldTime off before
        // IsComponentEnabled ran. Swapping those two calls changes this result.
        Assert.Equal((1, 0, 1), (attached, enabled, hasState));
        Assert.Equal((5, 1), (read.HideFlags, read.TemporaryFlags));
        // Attaching a game-object entity must also flag its archetype as holding game-object
        // entities.
        Assert.True(EntityComponentStore.GetArchetypeOrNull(NewEntity(101))->HasGameObjectEntities);
    }

    [Fact]
    public void AnEntityNoWorldHasComesBackAsAnExceptionAndLeavesTheResult()
    {
        Runtime.Start();
        IntPtr exception = IntPtr.Zero;
        byte result = 7;
        ((delegate* unmanaged[Cdecl]<ulong, uint, byte*, IntPtr, void>)EntitiesTable.Entities("GlobalEntityManagerNativeBridge_AddComponent"))(Id(NewEntity(999)), TypeId<Simulate>(), &result, (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<ulong, uint, byte*, IntPtr, void>)EntitiesTable.Entities("GlobalEntityManagerNativeBridge_AddComponent"))(Id(NewEntity(999)), TypeId<Simulate>(), &result, IntPtr.Zero);

        // Entity 999 exists in no world. The first call therefore gets a GCHandle to an
        // ArgumentException in its slot, while the second passes a null slot and must return
        // without throwing.
        Assert.IsType<ArgumentException>(GCHandle.FromIntPtr(exception).Target);
        // result keeps its starting 7, so a failed add leaves the output byte untouched.
        Assert.Equal(7, result);
    }

    [Fact]
    public void GameObjectEntitiesAreRegisteredListedAndTheirChangesSynced()
    {
        Runtime.Start();
        using var first = new World("First");
        using var second = new World("Second");
        // The WorldUnmanaged handles are copied to locals so their addresses can be passed to the
        // callbacks.
        var firstHandle = first.Unmanaged;
        var secondHandle = second.Unmanaged;
        IntPtr exception = IntPtr.Zero;
        var created = (delegate* unmanaged[Cdecl]<ulong, IntPtr, IntPtr, void>)EntitiesTable.Entities("GameObjectComponentStoreBridge_OnGameObjectCreated");
        // Entities 201 to 203 are announced as created in the first world.
        for (var i = 1; i <= 3; i++)
            created(Id(NewEntity(200 + i)), (IntPtr)(&firstHandle), (IntPtr)(&exception));
        // Entities 204 and 205 are attached to the second world in one batch, given as a stack
        // array plus its count.
        var ids = stackalloc ulong[] { Id(NewEntity(204)), Id(NewEntity(205)) };
        ((delegate* unmanaged[Cdecl]<IntPtr, ulong*, int, IntPtr, void>)EntitiesTable.Entities("GameObjectComponentStoreBridge_AttachGameObjectEntities"))((IntPtr)(&secondHandle), ids, 2, (IntPtr)(&exception));
        // Adding Simulate to 202 through the global bridge has to locate its world itself and
        // record the entity for syncing.
        byte added = 0;
        ((delegate* unmanaged[Cdecl]<ulong, uint, byte*, IntPtr, void>)EntitiesTable.Entities("GlobalEntityManagerNativeBridge_AddComponent"))(Id(NewEntity(202)), TypeId<Simulate>(), &added, (IntPtr)(&exception));

        // The buffer has five slots but capacity 4 is passed, so listed[4] staying zero shows the
        // callback respects the capacity.
        var listed = stackalloc ulong[5];
        int count = 0;
        ((delegate* unmanaged[Cdecl]<ulong*, int, int*, IntPtr, void>)EntitiesTable.Entities("GameObjectComponentStoreBridge_GetGameObjectEntities"))(listed, 4, &count, (IntPtr)(&exception));
        var store = first.EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore;
        GameObjectComponentStoreBridge.SyncComponentLists(store);
        GameObjectComponentStoreBridge.RegisterGameObjectEntityTypes();

        Assert.Equal(IntPtr.Zero, exception);
        // count reports all five game-object entities even though only four fit in the buffer.
        Assert.Equal(5, count);
        Assert.Equal(0ul, listed[4]);
        var written = new ReadOnlySpan<ulong>(listed, 4).ToArray();
        // Which four of the five get written is not fixed. The check only needs four distinct ids
        // from 201 to 205.
        Assert.Equal(4, written.Distinct().Intersect(new[] { 201, 202, 203, 204, 205 }.Select(i => Id(NewEntity(i)))).Count());
        // The last synced entity is 202, the one whose components changed through AddComponent.
        Assert.Equal(Id(NewEntity(202)), EntityId.ToULong(GameObjectComponentStoreBridge.s_NativeSyncedGameObjects.Last()));
        // SyncComponentLists must drain the store's pending component-list changes.
        Assert.Equal(0, store->m_GameObjectComponentListChanges.Length);
        // The registered game-object entity types must be exactly these four TypeIndex values, in
        // this order.
        Assert.Equal(new[] { TypeId<GameObjectComponentStoreBridge.IsGameObject>(), TypeId<TransformRef>(), TypeId<HasHierarchy>(), TypeId<Simulate>() }, GameObjectComponentStoreBridge.s_NativeGameObjectEntityTypes);
    }

    /// <summary>Nodes in depth-first order; each node's interest bits and its subtree size.</summary>
    sealed class Hierarchy
    {
        /// <summary>
        /// The block is zeroed, so every field the constructor does not set, such as
        /// combinedSystemChanged, starts at 0.
        /// </summary>
        public readonly TransformHierarchy* Ptr = (TransformHierarchy*)NativeMemory.AllocZeroed((nuint)sizeof(TransformHierarchy));

        /// <summary>
        /// The arrays are parallel and indexed by node. They hold the parent (-1 for the root), the
        /// next node in depth-first order (-1 at the end), the subtree size counting the node
        /// itself, and the interest bits. systemChanged starts at zero, and every localTRS starts
        /// as an identity rotation with unit scale.
        /// </summary>
        public Hierarchy(int[] parents, int[] next, uint[] deepChildCount, ulong[] interest)
        {
            Ptr->parentIndices = Copy(parents);
            Ptr->nextIndices = Copy(next);
            Ptr->deepChildCount = Copy(deepChildCount);
            Ptr->systemInterested = Copy(interest);
            Ptr->systemChanged = Copy(new ulong[parents.Length]);
            Ptr->localTRS = Copy(Enumerable.Repeat(new trsX { q = quaternion.identity.value, s = new float3(1f) }, parents.Length).ToArray());
            // combinedSystemInterest is the OR of every node's interest bits.
            foreach (var bits in interest)
                Ptr->combinedSystemInterest |= bits;
        }

        /// <summary>
        /// Allocates Length * sizeof(T) unmanaged bytes and copies the array into them, so the
        /// hierarchy can hold a raw pointer to it.
        /// </summary>
        static T* Copy<T>(T[] values) where T : unmanaged
        {
            var p = (T*)NativeMemory.Alloc((nuint)(values.Length * sizeof(T)));
            values.CopyTo(new Span<T>(p, values.Length));
            return p;
        }

        /// <summary>
        /// Copies the first count change masks into a managed array, so later changes do not alter
        /// a snapshot already taken.
        /// </summary>
        public ulong[] Changed(int count) => new ReadOnlySpan<ulong>(Ptr->systemChanged, count).ToArray();
    }

    [Fact]
    public void AChangedParentMarksItsChildrenAndAnUnchangedLocalTransformMarksNothing()
    {
        // The marks below show that a changed node gets LocalOnly|Common and its child gets
        // Common|ChildrenOnly. With 1, 2 and 4 that is 3 on node 0 and 6 on node 1, combined to 7.
        var masks = new GlobalChangeMaskCache.ChangeMasks { LocalOnly = 1, Common = 2, ChildrenOnly = 4 };
        GlobalChangeMaskCache.Initialize((IntPtr)(&masks));
        var h = new Hierarchy(new[] { -1, 0 }, new[] { 1, -1 }, new uint[] { 2, 1 }, new ulong[] { 0xFF, 0xFF });
        // The root is at identity, so node 1's global position is also (1,2,3).
        h.Ptr->localTRS[1].t = new float3(1f, 2f, 3f);

        // Setting node 1 to the position it already holds returns false and marks nothing.
        var unchanged = TransformInternal.SetGlobalTRNoNormalize(h.Ptr, 1, new float3(1f, 2f, 3f), quaternion.identity);
        var unchangedMarks = h.Changed(2);
        // Moving the root does change it, so it returns true and marks the root and its child.
        var moved = TransformInternal.SetGlobalTRNoNormalize(h.Ptr, 0, new float3(0f, 5f, 0f), quaternion.identity);

        Assert.False(unchanged);
        Assert.Equal(new ulong[] { 0, 0 }, unchangedMarks);
        Assert.True(moved);
        Assert.Equal(new ulong[] { 3, 6 }, h.Changed(2));
        Assert.Equal(7ul, h.Ptr->combinedSystemChanged);
    }

    [Fact]
    public void MasksReachTwoLevelsOfChildrenAsEachIsInterested()
    {
        // Node 0 is the root with children 1 and 3, and node 2 is a child of node 1. Node 2 wants
        // only bit 4.
        var h = new Hierarchy(new[] { -1, 0, 1, 0 }, new[] { 1, 2, 3, -1 }, new uint[] { 4, 2, 1, 1 }, new ulong[] { 0xFF, 0xFF, 0x04, 0xFF });
        // The change is at node 1 with masks 1, 2 and 4. Node 1 gets 1|2 = 3, and child 2 would
        // get 2|4 = 6 but keeps only its interest bit, so it gets 4. Node 3 lies outside node 1's
        // subtree of size 2 and stays 0.
        TransformInternal.OnTransformChangedMask(h.Ptr, 1, 1, 2, 4);
        Assert.Equal(new ulong[] { 0, 3, 4, 0 }, h.Changed(4));

        // With no node interested, nothing is marked and the combined mask stays 0.
        var uninterested = new Hierarchy(new[] { -1, 0 }, new[] { 1, -1 }, new uint[] { 2, 1 }, new ulong[] { 0, 0 });
        TransformInternal.OnTransformChangedMask(uninterested.Ptr, 0, 1, 2, 4);
        Assert.Equal(new ulong[] { 0, 0 }, uninterested.Changed(2));
        Assert.Equal(0ul, uninterested.Ptr->combinedSystemChanged);
    }

    [Fact]
    public void TheHostAcquiresSyncsAndReleasesALoadingWorld()
    {
        Runtime.Start();
        using var main = new World("Main");
        // The entity attached in the loading world is later expected to exist in this default
        // injection world.
        World.DefaultGameObjectInjectionWorld = main;
        IntPtr exception = IntPtr.Zero;
        // Acquire writes the new loading world's handle into this local, which every later bridge
        // call then reads.
        WorldUnmanaged loading;
        ((delegate* unmanaged[Cdecl]<IntPtr, byte, IntPtr, IntPtr, IntPtr, void>)EntitiesTable.Entities("LoadingWorldNativeBridge_Acquire"))((IntPtr)(&loading), 0, IntPtr.Zero, IntPtr.Zero, (IntPtr)(&exception));
        // The sequence number read through the bridge must equal the world's own SequenceNumber.
        ulong sequenceNumber = 0;
        ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, void>)EntitiesTable.Entities("LoadingWorldNativeBridge_GetSequenceNumber"))((IntPtr)(&loading), (IntPtr)(&sequenceNumber), (IntPtr)(&exception));
        var transaction = loading.EntityManager.BeginExclusiveEntityTransaction();
        transaction.AttachGameObjectEntity(NewEntity(301));
        ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void>)EntitiesTable.Entities("LoadingWorldNativeBridge_EndLoadingThreadAccess"))((IntPtr)(&loading), (IntPtr)(&exception));
        // This is read after EndLoadingThreadAccess, which must have ended the exclusive
        // transaction started above.
        var inTransaction = loading.EntityManager.GetCheckedEntityDataAccess()->IsInExclusiveTransaction;
        ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void>)EntitiesTable.Entities("LoadingWorldNativeBridge_SyncAndRelease"))((IntPtr)(&loading), (IntPtr)(&exception));
        ((delegate* unmanaged[Cdecl]<IntPtr, IntPtr, void>)EntitiesTable.Entities("LoadingWorldNativeBridge_Release"))((IntPtr)(&loading), (IntPtr)(&exception));

        Assert.Equal(IntPtr.Zero, exception);
        Assert.Equal("Loading World", loading.Name);
        Assert.Equal(loading.SequenceNumber, sequenceNumber);
        Assert.False(inTransaction);
        // SyncAndRelease must have moved entity 301 into the main world.
        Assert.True(main.EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore->Exists(NewEntity(301)));
        // The Release after SyncAndRelease only logs this error, and the exception slot stays
        // zero.
        Assert.Contains("error: The World is not a loading World a load has. The request was ignored.", NativeHost.Log);
    }

    [Fact]
    public void ReleasedLoadingWorldsAreReusedAndAtMostTwoKeptIdle()
    {
        using var main = new World("Main");
        var first = LoadingWorldSystem.Acquire(main.Unmanaged);
        LoadingWorldSystem.Release(first);
        // A released world is handed out again by the next Acquire.
        var again = LoadingWorldSystem.Acquire(main.Unmanaged);
        var three = new[] { again, LoadingWorldSystem.Acquire(main.Unmanaged), LoadingWorldSystem.Acquire(main.Unmanaged) };
        foreach (var loading in three)
            LoadingWorldSystem.Release(loading);

        Assert.Equal(first, again);
        // Three worlds are released, but only two stay idle.
        Assert.Equal(2, main.Unmanaged.GetUnsafeSystemRef<LoadingWorldSystem>(main.GetExistingSystem<LoadingWorldSystem>()).IdleCount);
        // The last world released, past the two kept idle, is no longer created.
        Assert.False(three[2].IsCreated);
        ulong none = 0;
        var unknown = default(WorldUnmanaged);
        // A default, never-acquired handle leaves the output at its starting 0.
        LoadingWorldNativeBridge.GetSequenceNumber((nint)(&unknown), (nint)(&none));
        Assert.Equal(0ul, none);
    }

    /// <summary>
    /// Marked Cdecl and UnmanagedCallersOnly so its address can be installed as the profiler's
    /// native record function. It logs each event's kind and query id and returns 1.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
    static int RecordEvent(EntityComponentStore* store, EntityQueryProfiler.Event* recorded)
    {
        s_Recorded.Add((recorded->Kind, recorded->QueryId));
        return 1;
    }

    /// <summary>
    /// Shared between RecordEvent and the profiling test, which clears it first.
    /// </summary>
    static readonly List<(EntityQueryProfiler.EventKind, int)> s_Recorded = new();

    [Fact]
    public void QueryProfilingScopesRecordWhileARecordFunctionIsInstalled()
    {
        using var world = new World("Profiled");
        var store = world.EntityManager.GetCheckedEntityDataAccess()->EntityComponentStore;
        int queryId = 0;
        s_Recorded.Clear();
        // While RecordEvent is installed with flag 1, the scope records BeginCreation when built,
        // reading queryId as 0. On dispose it records EndCreation with the 12 written through the
        // pointer in between.
        EntityQueryProfiler.Initialize(1, (IntPtr)(delegate* unmanaged[Cdecl]<EntityComponentStore*, EntityQueryProfiler.Event*, int>)&RecordEvent);
        using (new EntityQueryProfiler.CreationScope(store, &queryId))
            queryId = 12;
        // Once the function is removed, the second scope must record nothing, so 13 never appears.
        EntityQueryProfiler.Initialize(0, IntPtr.Zero);
        using (new EntityQueryProfiler.CreationScope(store, &queryId))
            queryId = 13;

        Assert.Equal(new[] { (EntityQueryProfiler.EventKind.BeginCreation, 0), (EntityQueryProfiler.EventKind.EndCreation, 12) }, s_Recorded);
    }

    [Fact]
    public void TheAllocatorBudgetsAreClampedWhenTheCodeLoads()
    {
        Runtime.Start();
        // Both values are out of range: 0 is too small, and 3L << 30 is 3221225472, above
        // int.MaxValue. After the reload the archetype budget falls back to 16777216 and the query
        // budget is clamped to int.MaxValue.
        EntitiesMemorySetup.SetArchetypeAllocatorBudget(0);
        EntitiesMemorySetup.SetQueryAllocatorBudget(3L << 30);
        NativeHost.Reload();

        Assert.Equal((16777216, int.MaxValue), (EntityComponentStore.ArchetypeChunkAllocatorBudgetInBytes, EntityQueryManager.EntityQueryDataChunkAllocatorBudgetInBytes));
    }

    [Fact]
    public void BudgetsAtTheBoundsAreKeptAndNegativeOnesFallBack()
    {
        // Calls the private initializer directly, so both pairs of bounds can be tried without
        // reloading.
        var initialize = typeof(EntitiesInitialization).GetMethod("InitializeAllocatorBudgets", BindingFlags.Static | BindingFlags.NonPublic);
        var results = new List<(int, int)>();
        // 1 and int.MaxValue sit on the bounds and are kept. -1 falls back to 16777216, and
        // int.MaxValue + 1 clamps to int.MaxValue.
        foreach (var (archetype, query) in new[] { (1L, (long)int.MaxValue), (-1L, int.MaxValue + 1L) })
        {
            EntitiesMemorySetup.SetArchetypeAllocatorBudget(archetype);
            EntitiesMemorySetup.SetQueryAllocatorBudget(query);
            initialize.Invoke(null, null);
            results.Add((EntityComponentStore.ArchetypeChunkAllocatorBudgetInBytes, EntityQueryManager.EntityQueryDataChunkAllocatorBudgetInBytes));
        }
        Assert.Equal(new[] { (1, int.MaxValue), (16777216, int.MaxValue) }, results);
    }

    [Fact]
    public void TheHostCreatesAnalyticsEventsThroughTheTable()
    {
        Runtime.Start();
        IntPtr result = IntPtr.Zero, exception = IntPtr.Zero;
        ((delegate* unmanaged[Cdecl]<IntPtr*, IntPtr, void>)ModuleTable.Slot(typeof(UnityEngine_UnityAnalyticsCommonModule_ProxyFunctionPointers), "UnityEngine_Analytics_SubsystemsAnalyticStart_CreateSubsystemsAnalyticStart"))(&result, (IntPtr)(&exception));

        Assert.Equal(IntPtr.Zero, exception);
        // The result slot receives a GCHandle to the newly created analytics object.
        Assert.IsType<UnityEngine.Analytics.SubsystemsAnalyticStart>(GCHandle.FromIntPtr(result).Target);
        // After start the analytics table has 32 filled slots and the entities table 40.
        Assert.Equal(32, NativeHost.Table(nameof(UnityEngine_UnityAnalyticsCommonModule_ProxyFunctionPointers)).FilledSlots);
        Assert.Equal(40, NativeHost.Table(nameof(UnityEngine_EntitiesModule_ProxyFunctionPointers)).FilledSlots);
    }

    class RecordingSourceExtension : AudioSourceExtension
    {
        public readonly List<string> Calls = new();
        /// <summary>
        /// Records the manager update index at the moment Stop is called, before removal resets it.
        /// </summary>
        public override void Stop() => Calls.Add("Stop " + m_ExtensionManagerUpdateIndex);
    }

    [Fact]
    public void AnAudioExtensionResolvesItsTypeAndADestroyedSourceExtensionLetsGo()
    {
        var definition = new AudioExtensionDefinition("System.Private.CoreLib", "System", "String");
        // The returned value is a handle to the resolved type, read back below.
        var typeHandle = AudioExtensionDefinition.GetExtensionTypeHandle(WinRTBridge.GCHandledObjects.ObjectToGCHandle(definition), null);

        var extension = new RecordingSourceExtension();
        var other = new RecordingSourceExtension();
        var source = new AudioSource(1) { spatializerExtension = extension, ambisonicExtension = other };
        extension.audioSource = source;
        // other is added first, so it holds update index 0 and extension holds index 1.
        AudioExtensionManager.AddExtensionToManager(other);
        AudioExtensionManager.AddExtensionToManager(extension);
        // Destroying extension through its handle must call Stop while its index is still 1, then
        // take it out of the manager (index -1). It also clears only the source's spatializer
        // slot.
        AudioSourceExtension.InvokeOnDestroy(WinRTBridge.GCHandledObjects.ObjectToGCHandle(extension), null);

        Assert.Equal(typeof(string), definition.GetExtensionType());
        Assert.Equal(typeof(string), WinRTBridge.GCHandledObjects.GCHandleToObject(typeHandle));
        Assert.Equal(new[] { "Stop 1" }, extension.Calls);
        Assert.Equal((-1, 0), (extension.m_ExtensionManagerUpdateIndex, other.m_ExtensionManagerUpdateIndex));
        Assert.Null(source.spatializerExtension);
        Assert.Same(other, source.ambisonicExtension);
        // Removes other from the manager, which is shared with other tests.
        AudioExtensionManager.RemoveExtensionFromManager(other);
    }

    [Fact]
    public void AnUnresolvableExtensionTypeIsNullAndTriedAgainLater()
    {
        var definition = new AudioExtensionDefinition("Late.Plugin", "Late", "Spatializer");
        // No assembly named Late.Plugin is loadable yet, so this first lookup gives null.
        var first = definition.GetExtensionType();
        var plugin = new MemoryStream();
        // Compiles an in-memory assembly with Roslyn that defines Late.Spatializer, referencing
        // only the core library.
        Assert.True(Microsoft.CodeAnalysis.CSharp.CSharpCompilation.Create("Late.Plugin", new[] { Microsoft.CodeAnalysis.CSharp.CSharpSyntaxTree.ParseText("namespace Late { public class Spatializer { } }") },
            new[] { Microsoft.CodeAnalysis.MetadataReference.CreateFromFile(typeof(object).Assembly.Location) },
            new Microsoft.CodeAnalysis.CSharp.CSharpCompilationOptions(Microsoft.CodeAnalysis.OutputKind.DynamicallyLinkedLibrary)).Emit(plugin).Success);
        // Loads the compiled bytes only when Late.Plugin is requested, and returns null for any
        // other name.
        Func<AssemblyLoadContext, AssemblyName, Assembly> late = (context, name) => name.Name == "Late.Plugin" ? context.LoadFromStream(new MemoryStream(plugin.ToArray())) : null;
        AssemblyLoadContext.Default.Resolving += late;
        try
        {
            Assert.Null(first);
            // A second lookup finds the type, showing the earlier null was not kept.
            Assert.Equal("Late.Spatializer, Late.Plugin", definition.GetExtensionType()?.FullName + ", " + definition.GetExtensionType()?.Assembly.GetName().Name);
        }
        finally
        {
            // Unhooks the resolver so later loads in the default context do not see it.
            AssemblyLoadContext.Default.Resolving -= late;
        }
    }

    [Fact]
    public void ExtensionsSerializeTheirObjectUpToDepthSevenUnderItsName()
    {
        var listener = new AudioListenerExtension();
        var source = new AudioSourceExtension { audioSource = new AudioSource(2) };
        var audioListener = listener.audioListener = new AudioListener(3);
        SerializedStateWriter.Instance.Written.Clear();
        SerializedNamedStateWriter.Instance.Written.Clear();
        // args[0] carries the serialization depth for each call.
        var args = stackalloc long[2];
        // Depth 7 writes, and depth 8 writes nothing. So each writer ends with only the depth-7
        // entries: one unnamed entry, and one named entry each from the source and the listener.
        foreach (var depth in new[] { 7, 8 })
        {
            args[0] = depth;
            AudioSourceExtension.InvokeUnitySerialize(WinRTBridge.GCHandledObjects.ObjectToGCHandle(source), args);
            AudioSourceExtension.InvokeUnityNamedSerialize(WinRTBridge.GCHandledObjects.ObjectToGCHandle(source), args);
            AudioListenerExtension.InvokeNamedSerialize(WinRTBridge.GCHandledObjects.ObjectToGCHandle(listener), args);
        }
        var replacement = new AudioListener(4);
        // Unity_RemapPPtrs replaces audioListener with the object the remapper maps it to.
        PPtrRemapper.Instance.Replacements[listener.audioListener] = replacement;
        listener.Unity_RemapPPtrs(0, false);

        Assert.Equal(new object[] { source.audioSource }, SerializedStateWriter.Instance.Written);
        Assert.Equal(new[] { ("m_audioSource", (object)source.audioSource), ("m_audioListener", audioListener) }, SerializedNamedStateWriter.Instance.Written);
        Assert.Same(replacement, listener.audioListener);
    }
}
