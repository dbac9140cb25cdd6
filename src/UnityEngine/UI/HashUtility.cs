/*
 * Presizes a HashSet by invoking the class library's non-public array setup method through
 * reflection.
 */
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI
{
    static class HashUtility
    {
        public static HashSet<T> CreateHash<T>(int capacity)
        {
            var hashSet = new HashSet<T>();
            InitCapacity(hashSet, capacity);
            return hashSet;
        }

        public static void InitCapacity<T>(HashSet<T> hashSet, int capacity)
        {
            var t = typeof(HashSet<T>);
            // It tries InitArrays first and Initialize second. If neither is found, the set is
            // left at its default capacity without any error.
            var m = t.GetMethod("InitArrays", BindingFlags.Instance | BindingFlags.NonPublic);
            if (null == m)
            {
                m = t.GetMethod("Initialize", BindingFlags.Instance | BindingFlags.NonPublic);
            }

            if (null != m)
            {
                m.Invoke(hashSet, new object[] { capacity });
            }
        }
    }
}
