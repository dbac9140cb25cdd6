/*
 * Pools HashSet instances, clearing each set as it is released. The big variant builds new sets
 * presized through HashUtility, and both forward InitCount to their pool.
 */
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    static class HashSetPool<T>
    {
        /// <summary>
        /// With a null first argument, Get does nothing extra to a set it hands out.
        /// </summary>
        static readonly ObjectPool<HashSet<T>> s_HashPool = new ObjectPool<HashSet<T>>(null, l => Clear(l));

        static void Clear(HashSet<T> l)
        {
            l.Clear();
        }

        public static void InitCount(int count)
        {
            s_HashPool.InitCount(count);
        }

        public static HashSet<T> Get()
        {
            return s_HashPool.Get();
        }

        public static void Release(HashSet<T> toRelease)
        {
            s_HashPool.Release(toRelease);
        }
    }

    static class BigHashSetPool<T>
    {
        /// <summary>
        /// The capacity applies only to sets this pool creates. A set made elsewhere and released
        /// here keeps its own capacity.
        /// </summary>
        static int defaultCapacity = 12143;
        static readonly ObjectPool<HashSet<T>> s_HashPool = new ObjectPool<HashSet<T>>(null, Clear, NewBigHashSet);

        static void Clear(HashSet<T> l)
        {
            l.Clear();
        }

        static HashSet<T> NewBigHashSet()
        {
            var newHashSet = new HashSet<T>();
            HashUtility.InitCapacity(newHashSet, defaultCapacity);
            return newHashSet;
        }
        
        public static void InitCount(int count)
        {
            s_HashPool.InitCount(count);
        }

        public static HashSet<T> Get()
        {
            return s_HashPool.Get();
        }

        public static void Release(HashSet<T> toRelease)
        {
            s_HashPool.Release(toRelease);
        }
    }
}
