// Stand-in for the engine's collections package: Unity.Collections.NativeHashMap, NativeHashSet and LowLevel.Unsafe.UnsafeHashSet, each a handle to one shared hash table (enumerated in insertion order while nothing is removed).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Unity.Collections.LowLevel.Unsafe;

namespace Unity.Collections
{
    public struct NativeHashMap<TKey, TValue> : IDisposable
        where TKey : unmanaged, IEquatable<TKey>
        where TValue : unmanaged
    {
        GCHandle m_Handle;

        /// <summary>
        /// The allocator and capacity only size a managed Dictionary held through a GCHandle, not
        /// native memory as in Unity.
        /// </summary>
        public NativeHashMap(int initialCapacity, Allocator allocator)
        {
            m_Handle = GCHandle.Alloc(new Dictionary<TKey, TValue>(initialCapacity));
        }

        readonly Dictionary<TKey, TValue> Map => (Dictionary<TKey, TValue>)m_Handle.Target;

        public TValue this[TKey key]
        {
            readonly get => Map[key];
            set => Map[key] = value;
        }

        public readonly bool TryGetValue(TKey key, out TValue item) => Map.TryGetValue(key, out item);

        public readonly bool ContainsKey(TKey key) => Map.ContainsKey(key);

        public readonly void Add(TKey key, TValue item) => Map.Add(key, item);

        public readonly void Clear() => Map.Clear();

        public readonly ReadOnly AsReadOnly() => new ReadOnly(Map);

        public void Dispose()
        {
            if (m_Handle.IsAllocated)
                m_Handle.Free();
        }

        public readonly struct ReadOnly
        {
            readonly Dictionary<TKey, TValue> m_Map;

            internal ReadOnly(Dictionary<TKey, TValue> map) => m_Map = map;

            public int Count => m_Map.Count;

            public Dictionary<TKey, TValue>.Enumerator GetEnumerator() => m_Map.GetEnumerator();
        }
    }

    public unsafe struct NativeHashSet<T> : IDisposable where T : unmanaged, IEquatable<T>
    {
        GCHandle m_Handle;

        /// <summary>
        /// Like the map, this is a managed HashSet behind a GCHandle, and the allocator is ignored.
        /// </summary>
        public NativeHashSet(int initialCapacity, Allocator allocator)
        {
            m_Handle = GCHandle.Alloc(new HashSet<T>(initialCapacity));
        }

        readonly HashSet<T> Set => (HashSet<T>)m_Handle.Target;

        public readonly bool Add(T item) => Set.Add(item);

        public readonly bool TryAdd(T item) => Set.Add(item);

        public readonly bool Contains(T item) => Set.Contains(item);

        public readonly NativeArray<T> ToNativeArray(Allocator allocator)
        {
            var array = new NativeArray<T>(Set.Count, allocator, NativeArrayOptions.UninitializedMemory);
            var i = 0;
            foreach (var item in Set)
                array.m_Buffer[i++] = item;
            return array;
        }

        public void Dispose()
        {
            if (m_Handle.IsAllocated)
                m_Handle.Free();
        }
    }
}

namespace Unity.Collections.LowLevel.Unsafe
{
    public struct UnsafeHashSet<T> : IDisposable where T : unmanaged, IEquatable<T>
    {
        GCHandle m_Handle;

        public UnsafeHashSet(int initialCapacity, Allocator allocator)
        {
            m_Handle = GCHandle.Alloc(new HashSet<T>(initialCapacity));
        }

        readonly HashSet<T> Set => (HashSet<T>)m_Handle.Target;

        public readonly int Count => Set.Count;

        public readonly HashSet<T>.Enumerator GetEnumerator() => Set.GetEnumerator();

        public void Dispose()
        {
            if (m_Handle.IsAllocated)
                m_Handle.Free();
        }
    }
}
