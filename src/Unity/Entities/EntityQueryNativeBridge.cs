using System;
using System.Collections.Generic;
using UnityEngine.Scripting;

namespace Unity.Entities
{
    /// <summary>
    /// The cache entries native code holds for a query: one per (query, index in the query), filled
    /// at a version with the arrays native code iterates. Acquiring an entry at the version it holds
    /// shares it; acquiring at another version refills it. A release at the entry's version drops one
    /// user, and the last one frees the entry.
    /// </summary>
    internal static class EntityQueryNativeBridge
    {
        struct CacheEntry
        {
            public IntPtr Query, World, EntityManager;
            public int IndexInEntityQuery, Version, Users;
            public IntPtr QueryIndexOffsets, MatchingArchetypeList, QueryMaskArray, ArchetypeQueryMasks, EnableableArchetypeQueryMasks, ArchetypeChunkFilterLookup;
        }

        static readonly List<CacheEntry> s_Entries = new List<CacheEntry>();

        static int Find(IntPtr query, int indexInEntityQuery)
            => s_Entries.FindIndex(e => e.Users > 0 && e.Query == query && e.IndexInEntityQuery == indexInEntityQuery);

        /// <summary>
        /// Returns the entry's index, which identifies it until its last release.
        /// </summary>
        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static int AcquireCacheEntry(IntPtr query, IntPtr world, IntPtr entityManager, int indexInEntityQuery, int version,
            IntPtr queryIndexOffsets, IntPtr matchingArchetypeList, IntPtr queryMaskArray, IntPtr archetypeQueryMasks,
            IntPtr enableableArchetypeQueryMasks, IntPtr archetypeChunkFilterLookup)
        {
            var index = Find(query, indexInEntityQuery);
            var users = 1;
            if (index >= 0)
            {
                if (s_Entries[index].Version == version)
                {
                    var shared = s_Entries[index];
                    shared.Users++;
                    s_Entries[index] = shared;
                    return index;
                }
                users = s_Entries[index].Users + 1;
            }
            else
            {
                index = s_Entries.FindIndex(e => e.Users == 0);
                if (index < 0)
                {
                    index = s_Entries.Count;
                    s_Entries.Add(default);
                }
            }
            s_Entries[index] = new CacheEntry
            {
                Query = query, World = world, EntityManager = entityManager, IndexInEntityQuery = indexInEntityQuery, Version = version, Users = users,
                QueryIndexOffsets = queryIndexOffsets, MatchingArchetypeList = matchingArchetypeList, QueryMaskArray = queryMaskArray,
                ArchetypeQueryMasks = archetypeQueryMasks, EnableableArchetypeQueryMasks = enableableArchetypeQueryMasks,
                ArchetypeChunkFilterLookup = archetypeChunkFilterLookup,
            };
            return index;
        }

        [RequiredByNativeCode(GenerateNativeLookup = false)]
        internal static void ReleaseCacheEntry(IntPtr query, ulong version, int indexInEntityQuery)
        {
            var index = Find(query, indexInEntityQuery);
            if (index < 0 || (ulong)s_Entries[index].Version != version)
                return;
            var entry = s_Entries[index];
            entry.Users--;
            s_Entries[index] = entry.Users == 0 ? default : entry;
        }
    }
}
