/*
 * Records profiler events for entity query calls, query creation, archetype matching and job
 * waits, handing each Event to Record together with the component store. Disposable scope structs
 * bracket the timed work: the constructor checks ShouldRecord, then a Begin method records a begin
 * event and returns a timestamp, and Dispose sends the matching End event with the start and end
 * timestamps. A scope that skipped recording keeps a null store pointer, so its Dispose records
 * nothing. The public data structs and DataTag describe the records a profiler consumer receives,
 * and SharedStatic slots hold a category id and a record function pointer that Burst code can
 * read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Jobs;
using Unity.Jobs.LowLevel.Unsafe;
using Unity.Profiling;
using Unity.Scripting.LifecycleManagement;
using UnityEngine;

namespace Unity.Entities
{
    internal static partial class EntityQueryProfiler
    {
        /// <summary>
        /// Signature of the managed handler that StoreDisposed forwards to when a component store
        /// is disposed.
        /// </summary>
        internal unsafe delegate void StoreDisposedFn(EntityComponentStore* store);

        /// <summary>
        /// The Guid property parses this string again on every access.
        /// </summary>
        const string k_Guid = "fb571fb9734244b1831b517cb54ebc5f";

        /// <summary>
        /// Names of the profiler category and its counters; the two marker names below use the same
        /// EntityQuery. prefix that GetSampleMarkerName builds.
        /// </summary>
        internal const string k_CategoryName = "Entities Queries";
        internal const string k_QueryCallsCounterName = "Query Calls";
        internal const string k_JobWaitsCounterName = "Job Waits";
        internal const string k_QueryCreationCounterName = "Query Creation";
        internal const string k_ArchetypeMatchingCounterName = "Archetype Matching";

        internal const string k_CreationSampleMarkerName = "EntityQuery.CreateQuery";
        internal const string k_ArchetypeMatchingSampleMarkerName = "EntityQuery.MatchArchetypes";

        /// <summary>
        /// The attribute marks this field for reset on code reload; while it is null, StoreDisposed
        /// does nothing.
        /// </summary>
        [AutoStaticsCleanupOnCodeReload]
        internal static StoreDisposedFn s_StoreDisposed;

        sealed class SharedCategory
        {
            /// <summary>
            /// Holds the profiler category id in static memory that Burst code can read.
            /// </summary>
            internal static readonly SharedStatic<ushort> Ref = SharedStatic<ushort>.GetOrCreateUnsafe();
        }

        sealed class SharedRecordFunction
        {
            /// <summary>
            /// Holds the record function pointer as a raw IntPtr, so Burst code can read it without
            /// a managed delegate.
            /// </summary>
            internal static readonly SharedStatic<IntPtr> Ref = SharedStatic<IntPtr>.GetOrCreateUnsafe();
        }

        public static Guid Guid => new Guid(k_Guid);

        /// <summary>
        /// Every scope checks this before touching the store, so nothing is recorded while
        /// profiling is off or while the caller runs inside a job.
        /// </summary>
        internal static bool ShouldRecord => Enabled && !JobsUtility.IsExecutingJob;

        /// <summary>
        /// For example, Operation.GetSingleton gives "EntityQuery.GetSingleton".
        /// </summary>
        internal static string GetSampleMarkerName(Operation operation)
        {
            return $"EntityQuery.{operation}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static unsafe long BeginCall(EntityComponentStore* store, Operation operation, int queryId)
        {
            Record(store, new Event { Kind = EventKind.BeginCall, Operation = operation, QueryId = queryId });
            return ProfilerClock.GetTimestamp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static unsafe void EndCall(EntityComponentStore* store, long startTimestamp)
        {
            Record(store,
                new Event { Kind = EventKind.EndCall, StartTimestamp = startTimestamp, EndTimestamp = ProfilerClock.GetTimestamp() });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static unsafe long BeginJobWait(EntityComponentStore* store)
        {
            if (Record(store, new Event { Kind = EventKind.BeginJobWait }) == 0)
                return 0;

            return ProfilerClock.GetTimestamp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static unsafe void EndJobWait(EntityComponentStore* store, long startTimestamp)
        {
            Record(store,
                new Event { Kind = EventKind.EndJobWait, StartTimestamp = startTimestamp, EndTimestamp = ProfilerClock.GetTimestamp() });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static unsafe long BeginCreation(EntityComponentStore* store)
        {
            Record(store, new Event { Kind = EventKind.BeginCreation });
            return ProfilerClock.GetTimestamp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static unsafe void MarkCreationBuilt(EntityComponentStore* store)
        {
            Record(store, new Event { Kind = EventKind.MarkCreationBuilt });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static unsafe void EndCreation(EntityComponentStore* store, int queryId, long startTimestamp)
        {
            Record(store,
                new Event
                {
                    Kind = EventKind.EndCreation, QueryId = queryId, StartTimestamp = startTimestamp,
                    EndTimestamp = ProfilerClock.GetTimestamp()
                });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static unsafe long BeginArchetypeMatching(EntityComponentStore* store)
        {
            Record(store, new Event { Kind = EventKind.BeginArchetypeMatching });
            return ProfilerClock.GetTimestamp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static unsafe void EndArchetypeMatching(EntityComponentStore* store, int archetypeCount,
            int queryCount, long startTimestamp)
        {
            Record(store,
                new Event
                {
                    Kind = EventKind.EndArchetypeMatching, ArchetypeCount = archetypeCount, QueryCount = queryCount,
                    StartTimestamp = startTimestamp, EndTimestamp = ProfilerClock.GetTimestamp()
                });
        }

        [ExcludeFromBurstCompatTesting("Calls a managed delegate")]
        internal static unsafe void StoreDisposed(EntityComponentStore* store)
        {
            s_StoreDisposed?.Invoke(store);
        }

        [GenerateTestsForBurstCompatibility]
        internal readonly struct ArchetypeMatchingScope : IDisposable
        {
            readonly unsafe EntityComponentStore* m_Store;
            readonly unsafe EntityQueryManager* m_Queries;
            readonly int m_ArchetypeCount;
            readonly long m_StartTimestamp;

            public unsafe ArchetypeMatchingScope(EntityComponentStore* store, EntityQueryManager* queries, int archetypeCount)
            {
                // Every readonly field is given its not-recording value first, because the
                // constructor may return early and all fields must be assigned by then.
                m_Store = null;
                m_Queries = queries;
                m_ArchetypeCount = archetypeCount;
                m_StartTimestamp = 0;
                if (!EntityQueryProfiler.ShouldRecord)
                    return;

                m_Store = store;
                m_StartTimestamp = EntityQueryProfiler.BeginArchetypeMatching(store);
            }

            unsafe public void Dispose()
            {
                // A non-null store is the only sign that the constructor recorded a begin event,
                // so the end event is sent only in that case.
                if (m_Store != null)
                    EntityQueryProfiler.EndArchetypeMatching(m_Store, m_ArchetypeCount, m_Queries->QueryCacheEntryCount, m_StartTimestamp);
            }
        }

        [GenerateTestsForBurstCompatibility]
        internal readonly struct CallScope : System.IDisposable
        {
            readonly unsafe EntityComponentStore* m_Store;
            readonly long m_StartTimestamp;

            /// <summary>
            /// The store and query index are read through the query only when recording, so a
            /// non-recording call never dereferences the query.
            /// </summary>
            public unsafe CallScope(Operation operation, EntityQueryImpl* query)
            {
                m_Store = null;
                m_StartTimestamp = 0;
                if (!EntityQueryProfiler.ShouldRecord)
                    return;

                m_Store = query->_Access->EntityComponentStore;
                m_StartTimestamp = EntityQueryProfiler.BeginCall(m_Store, operation, query->_QueryData->QueryDataIndex);
            }

            unsafe public void Dispose()
            {
                if (m_Store != null)
                    EntityQueryProfiler.EndCall(m_Store, m_StartTimestamp);
            }
        }

        [GenerateTestsForBurstCompatibility]
        internal readonly struct CreationScope : System.IDisposable
        {
            readonly unsafe EntityComponentStore* m_Store;
            readonly unsafe int* m_QueryId;
            readonly long m_StartTimestamp;

            /// <summary>
            /// Keeps a pointer to the query id instead of its value, because Dispose reads it; a
            /// value written there during creation is the one reported.
            /// </summary>
            public unsafe CreationScope(EntityComponentStore* store, int* queryId)
            {
                m_Store = null;
                m_QueryId = queryId;
                m_StartTimestamp = 0;
                if (!EntityQueryProfiler.ShouldRecord)
                    return;

                m_Store = store;
                m_StartTimestamp = BeginCreation(store);
            }

            unsafe public void Dispose()
            {
                if (m_Store != null)
                    EntityQueryProfiler.EndCreation(m_Store, *m_QueryId, m_StartTimestamp);
            }
        }

        [GenerateTestsForBurstCompatibility(RequiredUnityDefine = "ENABLE_PROFILER")]
        public readonly struct QueryCallData
        {
            public readonly SystemHandle ExecutingSystem;
            public readonly ulong WorldSequenceNumber;
            public readonly long StartTimestamp;
            public readonly long ElapsedNanoseconds;
            public readonly long JobWaitNanoseconds;
            public readonly int QueryId;
            public readonly Operation Operation;
            public readonly int SampleId;

            public QueryCallData(in SystemHandle executingSystem, ulong worldSequenceNumber, int queryId, Operation operation,
                long startTimestamp, long elapsed, long jobWaitElapsed, int sampleId)
            {
                SampleId = sampleId;
                ExecutingSystem = executingSystem;
                WorldSequenceNumber = worldSequenceNumber;
                QueryId = queryId;
                Operation = operation;
                StartTimestamp = startTimestamp;
                ElapsedNanoseconds = elapsed;
                JobWaitNanoseconds = jobWaitElapsed;
            }
        }

        [GenerateTestsForBurstCompatibility(RequiredUnityDefine = "ENABLE_PROFILER")]
        public readonly struct QueryCreationData
        {
            public readonly SystemHandle ExecutingSystem;
            public readonly ulong WorldSequenceNumber;
            public readonly long StartTimestamp;
            public readonly long ElapsedNanoseconds;
            public readonly int QueryId;
            public readonly int Built;
            public readonly int SampleId;

            public QueryCreationData(in SystemHandle executingSystem, ulong worldSequenceNumber, int queryId,
                long startTimestamp, long elapsed, bool built, int sampleId)
            {
                SampleId = sampleId;
                ExecutingSystem = executingSystem;
                WorldSequenceNumber = worldSequenceNumber;
                QueryId = queryId;
                StartTimestamp = startTimestamp;
                ElapsedNanoseconds = elapsed;
                // The bool is stored as 1 or 0 in an int field.
                Built = built ? 1 : 0;
            }
        }

        [GenerateTestsForBurstCompatibility(RequiredUnityDefine = "ENABLE_PROFILER")]
        public readonly struct ArchetypeMatchingData
        {
            public readonly SystemHandle ExecutingSystem;
            public readonly ulong WorldSequenceNumber;
            public readonly long StartTimestamp;
            public readonly long ElapsedNanoseconds;
            public readonly int PassId;
            public readonly int ArchetypeCount;
            public readonly int QueryCount;
            public readonly int SampleId;

            public ArchetypeMatchingData(in SystemHandle executingSystem, ulong worldSequenceNumber, int passId,
                long startTimestamp, long elapsed, int archetypeCount, int queryCount, int sampleId)
            {
                SampleId = sampleId;
                ExecutingSystem = executingSystem;
                WorldSequenceNumber = worldSequenceNumber;
                PassId = passId;
                StartTimestamp = startTimestamp;
                ElapsedNanoseconds = elapsed;
                ArchetypeCount = archetypeCount;
                QueryCount = queryCount;
            }
        }

        public readonly struct QueryDescriptionData
        {
            public readonly ulong WorldSequenceNumber;
            public readonly int QueryId;

            readonly FixedString512Bytes m_Description;

            [ExcludeFromBurstCompatTesting("Returns managed string")]
            public string Description => m_Description.ToString();

            [ExcludeFromBurstCompatTesting("Takes managed string")]
            public QueryDescriptionData(ulong worldSequenceNumber, int queryId, string description)
            {
                WorldSequenceNumber = worldSequenceNumber;
                QueryId = queryId;
                // The fixed string must be assigned before CopyFromTruncated can be called on it
                // inside the constructor.
                m_Description = default;
                m_Description.CopyFromTruncated(description);
            }
        }

        [GenerateTestsForBurstCompatibility]
        internal readonly struct JobWaitScope : System.IDisposable
        {
            readonly unsafe EntityComponentStore* m_Store;
            readonly long m_StartTimestamp;

            /// <summary>
            /// The dependency manager may have no profiler store; in that case, or when recording
            /// is off, m_Store stays null and Dispose records nothing.
            /// </summary>
            public unsafe JobWaitScope(ref ComponentDependencyManager dependencyManager)
            {
                m_Store = null;
                m_StartTimestamp = 0;
                if (!EntityQueryProfiler.ShouldRecord)
                    return;

                EntityComponentStore* store = dependencyManager.QueryProfilerStore;
                if (store == null)
                    return;

                m_StartTimestamp = EntityQueryProfiler.BeginJobWait(store);

                // A zero timestamp means the event was not recorded, record no end either
                if (m_StartTimestamp != 0)
                    m_Store = store;
            }

            unsafe public void Dispose()
            {
                if (m_Store != null)
                    EntityQueryProfiler.EndJobWait(m_Store, m_StartTimestamp);
            }
        }

        /// <summary>
        /// Tags each Event and decides which of its fields are filled: for example, only
        /// EndArchetypeMatching sets ArchetypeCount and QueryCount, and only BeginCall sets
        /// Operation.
        /// </summary>
        internal enum EventKind
        {
            BeginCall,
            EndCall,
            BeginJobWait,
            EndJobWait,
            BeginCreation,
            MarkCreationBuilt,
            EndCreation,
            BeginArchetypeMatching,
            EndArchetypeMatching,
        }

        /// <summary>
        /// Names the query method being timed; the same name, after the EntityQuery. prefix,
        /// becomes its sample marker name.
        /// </summary>
        public enum Operation
        {
            IsEmpty,
            CalculateEntityCount,
            CalculateEntityCountWithoutFiltering,
            CalculateChunkCount,
            CalculateChunkCountWithoutFiltering,
            CalculateFilteredChunkIndexArray,
            CalculateFilteredChunkIndexArrayAsync,
            CalculateBaseEntityIndexArray,
            CalculateBaseEntityIndexArrayAsync,
            ToArchetypeChunkArray,
            ToArchetypeChunkList,
            ToArchetypeChunkListAsync,
            ToEntityArray,
            ToEntityListAsync,
            ToComponentDataArray,
            ToComponentDataListAsync,
            CopyFromComponentDataArray,
            CopyFromComponentDataListAsync,
            GetSingletonEntity,
            GetSingleton,
            GetSingletonRW,
            GetSingletonBuffer,
            SetSingleton,
            TryGetSingleton,
            TryGetSingletonRW,
            TryGetSingletonBuffer,
            TryGetSingletonEntity,
            HasSingleton,
            SetEnabledBitsOnAllChunks,
            Foreach,
            ScheduleJob,
            BatchAddComponent,
            BatchRemoveComponent,
            BatchSetSharedComponent,
            BatchDestroyEntity,
        }

        /// <summary>
        /// One fixed layout for every kind, passed to the record function by pointer; fields a kind
        /// does not set keep their default of zero.
        /// </summary>
        internal struct Event
        {
            public EventKind Kind;
            public Operation Operation;
            public int QueryId;
            public int ArchetypeCount;
            public int QueryCount;
            public long StartTimestamp;
            public long EndTimestamp;
        }

        /// <summary>
        /// Tags the kinds of record a consumer reads; WorldName and SystemName have no matching
        /// data struct among these types.
        /// </summary>
        public enum DataTag
        {
            QueryCall,         // QueryCallData
            QueryCreation,     // QueryCreationData
            ArchetypeMatching, // ArchetypeMatchingData
            QueryDescription,  // QueryDescriptionData
            WorldName,
            SystemName,
        }

        /// <summary>
        /// Signature behind the record function pointer: it takes the store and a pointer to the
        /// event and returns an int, and BeginJobWait treats a zero result as not recorded.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate int RecordFn(EntityComponentStore* store, Event* recordedEvent);
    }
}
