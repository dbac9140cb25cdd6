using System;
using System.Collections.Generic;

namespace UnityEngine.Serialization
{
    /// <summary>
    /// Backing collections for deserialized fields: the slot is made to hold a collection of n
    /// elements, reusing the one it holds when that is of the right kind.
    /// </summary>
    internal static class SerializationFactoryHelpers
    {
        internal static object EnsureArrayBacking<T>(ref object slot, int n)
        {
            if (!(slot is T[] array) || array.Length != n)
                slot = array = new T[n];
            return array;
        }

        internal static object EnsureListBacking<T>(ref object slot, int n)
        {
            if (!(slot is List<T> list))
                slot = list = new List<T>(n);
            if (list.Count > n)
                list.RemoveRange(n, list.Count - n);
            while (list.Count < n)
                list.Add(default);
            return list;
        }
    }
}
