/*
 * Base for strategy handlers that compute an answer once and cache it per handler object. The
 * type-level result is kept in a nullable field, and instance-level results are kept in a
 * dictionary keyed by the source object, both guarded by one reader-writer lock. Subclasses supply
 * the observed type and the two compute methods. The public queries check the cache, record the
 * visit on the caller's context around the computation, and store the result only if the query was
 * a root or no recursion was flagged, so answers computed partway through a cycle are not cached.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using SystemRuntimeCompilerServices = System.Runtime.CompilerServices;

namespace Unity.Scripting.ObjectTransfer
{
    internal abstract class TypeTransferStrategyHandlerBase : ITypeTransferStrategyHandler
    {
        readonly ReaderWriterLockSlim _lock = new();
        TypeLevelStrategyInfo? _resolvedTypeLevelInfo;
        /// <summary>
        /// Created on the first write. Keys compare with the source objects' own equality, and
        /// entries stay for the lifetime of the handler.
        /// </summary>
        Dictionary<object, InstanceTransferStrategy> _instanceResultCache;

        protected abstract Type ObservedType { get; }
        protected abstract TypeLevelStrategyInfo ComputeTypeLevelStrategy(
            ref TypeLevelStrategyQueryContext context
        );

        protected abstract InstanceTransferStrategy ComputeInstanceTransferStrategy(
            SourceValue instance,
            ref InstanceLevelStrategyQueryContext context
        );

        [SystemRuntimeCompilerServices::MethodImpl(SystemRuntimeCompilerServices.MethodImplOptions.AggressiveInlining)]
        bool TryGetCachedInstanceLevelStrategy(object instance, out InstanceTransferStrategy info)
        {
            _lock.EnterReadLock();
            try
            {
                if (_instanceResultCache != null && _instanceResultCache.TryGetValue(instance, out var resultInfo))
                {
                    info = resultInfo;
                    return true;
                }

                info = default;
                return false;
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        [SystemRuntimeCompilerServices::MethodImpl(SystemRuntimeCompilerServices.MethodImplOptions.AggressiveInlining)]
        void SetCachedInstanceLevelStrategy(object instance, in InstanceTransferStrategy info)
        {
            _lock.EnterWriteLock();
            try
            {
                _instanceResultCache ??= new();
                // TryAdd keeps the first stored result if two threads compute the same instance at
                // once.
                _instanceResultCache.TryAdd(instance, info);
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        [SystemRuntimeCompilerServices::MethodImpl(SystemRuntimeCompilerServices.MethodImplOptions.AggressiveInlining)]
        bool TryGetCachedTypeLevelStrategyInfo(out TypeLevelStrategyInfo info)
        {
            _lock.EnterReadLock();
            try
            {
                if (_resolvedTypeLevelInfo is TypeLevelStrategyInfo resultInfo)
                {
                    info = resultInfo;
                    return true;
                }

                info = default;
                return false;
            }
            finally
            {
                _lock.ExitReadLock();
            }
        }

        [SystemRuntimeCompilerServices::MethodImpl(SystemRuntimeCompilerServices.MethodImplOptions.AggressiveInlining)]
        void SetCachedTypeLevelStrategyInfo(in TypeLevelStrategyInfo info)
        {
            _lock.EnterWriteLock();
            try
            {
                // No existence check here. Concurrent writers may store the same computed info,
                // and the last one wins.
                _resolvedTypeLevelInfo = info;
            }
            finally
            {
                _lock.ExitWriteLock();
            }
        }

        public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
        {
            if (TryGetCachedTypeLevelStrategyInfo(out var cachedInfo))
                return cachedInfo;

            // Read before AddVisitedType, because adding the type makes the context non-root.
            var wasRoot = context.IsRoot;
            var type = ObservedType;

            // The type stays in the visited set only while its own computation runs, so nested
            // queries can see it. Removing it afterwards keeps later sibling queries from treating
            // it as a revisit.
            context.AddVisitedType(type);
            var computedInfo = ComputeTypeLevelStrategy(ref context);
            context.RemoveVisitedType(type);

            // A nested query that flagged recursion saw an incomplete graph, so its answer is
            // returned without being cached.
            if (wasRoot || !context.HasHitRecursion)
                SetCachedTypeLevelStrategyInfo(in computedInfo);

            return computedInfo;
        }

        // a value type doesn't contain a potentially infinite recursive graph (i.e. where the initial root references itself)
        // To properly resolve the info for value types we assume there are no cycle in the object graph
        // and instead we simply iterate until there are no more fields available.
        //
        // For all other scenarios, we need to be able to detect if we're hitting a cycle so we can cache accordingly
        public InstanceTransferStrategy QueryInstanceLevelStrategy(
            SourceValue instance,
            ref InstanceLevelStrategyQueryContext context
        )
        {
            // The type-level query uses a fresh context, so its visited types are kept separate
            // from the instance-level tracking.
            var typeQueryContext = new TypeLevelStrategyQueryContext(context.Context);
            var typeInfo = QueryTypeLevelStrategy(ref typeQueryContext);

            // This cast requires each non-InstanceDependent TypeTransferStrategy member to share
            // its numeric value with the intended InstanceTransferStrategy member.
            if (typeInfo.Strategy != TypeTransferStrategy.InstanceDependent)
                return (InstanceTransferStrategy)typeInfo.Strategy;

            // a void value has nothing to resolve
            if (instance.Kind == SourceValueKind.Void)
                return InstanceTransferStrategy.ReuseInstance;

            // Value types bypass both the instance cache and visited-object tracking, and are
            // computed on every call.
            if (ObservedType.IsValueType)
                return ComputeInstanceTransferStrategy(instance, ref context);

            var resolvedInstance = instance.GetObject();

            // Lookup uses the unwrapped object, the same key that SetCachedInstanceLevelStrategy
            // stores under.
            if (TryGetCachedInstanceLevelStrategy(resolvedInstance, out var cachedInfo))
                return cachedInfo;

            var wasRoot = context.IsRoot;
            context.AddVisitedObject(resolvedInstance);
            var computedInfo = ComputeInstanceTransferStrategy(instance, ref context);

            if (wasRoot || !context.HasHitRecursion)
                SetCachedInstanceLevelStrategy(resolvedInstance, in computedInfo);

            return computedInfo;
        }
    }
}
