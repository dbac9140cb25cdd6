using System;
using System.Collections.Concurrent;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// One entry per type, made on first request by the subclass. Under contention an entry may be
    /// made twice, but only one is kept.
    /// </summary>
    internal abstract class TypeAssociatedCacheBase<TEntry, TContext>
    {
        readonly ConcurrentDictionary<Type, TEntry> _entries = new();

        protected abstract TEntry CreateEntry(Type type, in TContext context);

        public TEntry GetOrCreate(Type type, in TContext context)
        {
            if (_entries.TryGetValue(type, out var entry))
                return entry;
            return _entries.GetOrAdd(type, CreateEntry(type, in context));
        }
    }
}
