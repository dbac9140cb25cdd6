// Stand-in for the engine's UnityEngine.Pool.CollectionPool: reuses cleared collections; the handle returns its collection to the pool when disposed.
using System;
using System.Collections.Generic;

namespace UnityEngine.Pool
{
    public class CollectionPool<TCollection, TItem> where TCollection : class, ICollection<TItem>, new()
    {
        static readonly Stack<TCollection> s_Pool = new Stack<TCollection>();

        public static PooledObject Get(out TCollection value)
        {
            lock (s_Pool)
                value = s_Pool.Count > 0 ? s_Pool.Pop() : new TCollection();
            return new PooledObject(value);
        }

        public readonly struct PooledObject : IDisposable
        {
            readonly TCollection m_Collection;

            internal PooledObject(TCollection collection) => m_Collection = collection;

            /// <summary>
            /// Disposing twice pushes the collection twice in this stub, while Unity's pool, with
            /// its collection check, throws on a second release.
            /// </summary>
            public void Dispose()
            {
                m_Collection.Clear();
                lock (s_Pool)
                    s_Pool.Push(m_Collection);
            }
        }
    }
}
