/*
 * Decides how each value should be carried over when objects are transferred: reused as is,
 * inspected member by member, recreated with members copied, or not transferred.
 * ResolveStrategyFor first answers null, primitive, string, object and pointer values directly,
 * and otherwise asks a per-type handler obtained from Resolve, which builds handlers in DoResolve
 * and keeps them in a concurrent cache. Each handler gives a type-level answer, and an
 * instance-level answer that matters when the type-level answer is InstanceDependent. Array,
 * nullable and reflection-based handlers call back into the resolver for elements, base types and
 * fields, passing the same query context so visited types and objects can detect cycles.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.InteropServices;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Holds one handler per Type for the life of the resolver instance. Handlers reach it through
    /// context.Context.TransferStrategyResolver, so nested element and field queries share the same
    /// handler cache.
    /// </summary>
    internal sealed class TransferStrategyResolver
    {
        /// <summary>
        /// Recursive instance-level entry point. Handlers call it for nested values with the same
        /// context by ref, so visited-object tracking and HasHitRecursion carry through the whole
        /// graph walk.
        /// </summary>
        public InstanceTransferStrategy ResolveStrategyFor(SourceValue value,
            ref InstanceLevelStrategyQueryContext context)
        {
            if (TryGetShortcutStrategy(value, out InstanceTransferStrategy strategy))
                return strategy;
            // The handler is chosen by the value's ValueType, so the answer depends on the type
            // the SourceValue reports, not on any declared field type.
            var handler = Resolve(value.ValueType, context.Context);
            InstanceTransferStrategy result = handler.QueryInstanceLevelStrategy(value, ref context);
            // ExplicitSerializeReference top-level instances should do a transfer unless it is a non-serializable type
            if (result == InstanceTransferStrategy.NoTransfer &&
                value.IsExplicitSerializeReference &&
                context.Context.TypeMapService.IsSourceValueSerializable(value))
            {
                // A NoTransfer answer is upgraded here only when the value is flagged as an
                // explicit serialize reference and the type map service reports it serializable.
                // In every other case the handler's answer is returned unchanged.
                return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
            }
            return result;
        }

        /// <summary>
        /// Root entry point for callers that hold only a TransferContext. The shortcut runs before
        /// the query context is built, so trivial values never create one, and every other value
        /// starts with a new root context.
        /// </summary>
        public InstanceTransferStrategy ResolveStrategyFor(SourceValue value, TransferContext context)
        {
            if (TryGetShortcutStrategy(value, out InstanceTransferStrategy strategy))
                return strategy;
            // A new context starts the visited-type and visited-object state from scratch for this
            // root value.
            var rootState = new InstanceLevelStrategyQueryContext(context);
            return ResolveStrategyFor(value, ref rootState);
        }

        /// <summary>
        /// Returns true with a final answer when no handler is needed. When it returns false, the
        /// out value is only a placeholder that both callers ignore.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool TryGetShortcutStrategy(SourceValue value, out InstanceTransferStrategy strategy)
        {
            // Null values have nothing to transfer, so they are always reused.
            if (value.Kind == SourceValueKind.Null)
            {
                strategy = InstanceTransferStrategy.ReuseInstance;
                return true;
            }
            Type type = value.ValueType;
            // Primitives, strings and values whose type is exactly object are reused. Resolve maps
            // object to ReuseableButPolymorphic, but a value whose ValueType is object never
            // reaches a handler because this check runs first.
            if (type.IsPrimitive || type == typeof(string) || type == typeof(object))
            {
                strategy = InstanceTransferStrategy.ReuseInstance;
                return true;
            }
            // Pointer values are never transferred.
            if (type.IsPointer)
            {
                strategy = InstanceTransferStrategy.NoTransfer;
                return true;
            }
            // A false return sends the caller on to Resolve and the type's handler.
            strategy = InstanceTransferStrategy.ReuseInstance;
            return false;
        }

        /// <summary>
        /// Returns the handler for a type. Primitive, string, object and pointer types get shared
        /// static handlers without touching the cache. Every other type is built once by DoResolve
        /// and then reused.
        /// </summary>
        public ITypeTransferStrategyHandler Resolve(Type type, TransferContext context)
        {
            if (type.IsPrimitive || type == typeof(string))
            {
                return ITypeTransferStrategyHandler.AlwaysReuse;
            }

            if (type == typeof(object))
            {
                return ITypeTransferStrategyHandler.ReuseableButPolymorphic;
            }

            if (type.IsPointer)
            {
                return ITypeTransferStrategyHandler.NoTransfer;
            }

            // The GetOrAdd overload with a factory argument passes (this, context) as a tuple, so
            // the lambda captures nothing. The context from the first request for a type is the
            // one used to build its handler, and later calls with other contexts receive that
            // cached handler. Under contention ConcurrentDictionary may run the factory more than
            // once, but it stores only one result.
            return _handlers.GetOrAdd(type, (t, args) => args.Item1.DoResolve(t, args.Item2), (this, context));
        }

        /// <summary>
        /// Keyed by the exact Type; entries are never removed.
        /// </summary>
        private ConcurrentDictionary<Type, ITypeTransferStrategyHandler> _handlers = new ConcurrentDictionary<Type, ITypeTransferStrategyHandler>();

        /// <summary>
        /// The order of checks decides the outcome. Arrays, delegates and Type objects are handled
        /// before serializability. Non-serializable types stop before the enum, short-living,
        /// attribute and provider checks. Any type that passes all of these falls back to a
        /// reflection-based handler.
        /// </summary>
        private ITypeTransferStrategyHandler DoResolve(Type type, TransferContext context)
        {
            // The handler class depends on the element kind. For example, int?[] gets
            // NullableValueArrayTypeTransferStrategyHandler<int>, a struct array gets
            // ValueArrayTypeTransferStrategyHandler<TStruct>, and string[] gets
            // ReferenceArrayTypeTransferStrategyHandler<string>. Each generic definition is closed
            // at runtime with MakeGenericType and instantiated with Activator.
            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                if (elementType == null)
                {
                    throw new ArgumentException($"Unexpected null element type when resolving {type}");
                }

                // The nullable check has to come first because Nullable<T> is itself a value type
                // and would otherwise take the plain value-array path.
                if (elementType.IsValueType)
                {
                    if (ValueTypeInfoRegistry.IsNullableValueType(elementType, out var nullableUnderlyingType))
                    {
                        return (ITypeTransferStrategyHandler)Activator.CreateInstance(typeof(NullableValueArrayTypeTransferStrategyHandler<>).MakeGenericType(nullableUnderlyingType));
                    }
                    return (ITypeTransferStrategyHandler)Activator.CreateInstance(typeof(ValueArrayTypeTransferStrategyHandler<>).MakeGenericType(elementType));
                }
                return (ITypeTransferStrategyHandler)Activator.CreateInstance(typeof(ReferenceArrayTypeTransferStrategyHandler<>).MakeGenericType(elementType));
            }

            // A delegate type is refused transfer when its Invoke method returns, or takes as any
            // parameter, a type that the type map service calls short-living. For example, an
            // Action<T> whose T is short-living resolves to NoTransfer. All other delegates share
            // the Delegate handler.
            if (typeof(Delegate).IsAssignableFrom(type))
            {
                var invokeMethod = type.GetMethod("Invoke");
                if (invokeMethod != null)
                {
                    if (context.TypeMapService.IsShortLivingType(invokeMethod.ReturnType))
                        return ITypeTransferStrategyHandler.NoTransfer;

                    foreach (var paramInfo in invokeMethod.GetParameters())
                    {
                        if (context.TypeMapService.IsShortLivingType(paramInfo.ParameterType))
                            return ITypeTransferStrategyHandler.NoTransfer;
                    }
                }
                return ITypeTransferStrategyHandler.Delegate;
            }

            // Type and any type assignable to it, such as runtime type objects, share one
            // dedicated handler.
            if (typeof(Type).IsAssignableFrom(type))
            {
                return ITypeTransferStrategyHandler.Type;
            }

            // Non-serializable types are split by IsTypePolymorphic. Non-sealed reference types
            // get NoTransferPolymorphic, and sealed or value types get NoTransfer.
            if (!context.TypeMapService.IsTypeSerializable(type))
            {
                var isNonSerializablePolymorphic = IsTypePolymorphic(type);
                if (isNonSerializablePolymorphic)
                    return ITypeTransferStrategyHandler.NoTransferPolymorphic;
                else
                    return ITypeTransferStrategyHandler.NoTransfer;
            }

            // Check serializable-trait type first here, then serialization configuration
            if (type.IsEnum)
            {
                // An enum is always transferred if short-living and always reused otherwise. It
                // never reaches the attribute or reflection paths.
                if (context.TypeMapService.IsShortLivingType(type))
                    return ITypeTransferStrategyHandler.AlwaysTransfer;
                else
                    return ITypeTransferStrategyHandler.AlwaysReuse;
            }

            // Short-living non-enum types always transfer, and this takes precedence over any
            // CodeReloadTypeTransferOptionsAttribute on the type.
            if (context.TypeMapService.IsShortLivingType(type))
                return ITypeTransferStrategyHandler.AlwaysTransfer;

            // Computed before the attribute check because the NoPolymorphicReferences option picks
            // its handler from it.
            var isTypePolymorphic = IsTypePolymorphic(type);

            // The attribute is looked up with inherit set to true, so a base class's options also
            // apply. An option of NoTransfer breaks out of the switch and continues to the checks
            // below, so it does not itself produce a NoTransfer handler.
            if (type.IsDefined(typeof(CodeReloadTypeTransferOptionsAttribute), true))
            {
                var fullyTransfer = type.GetCustomAttribute<CodeReloadTypeTransferOptionsAttribute>(true);
                switch (fullyTransfer.Options)
                {
                    case CodeReloadTypeTransferOptions.AlwaysTransfer:
                        return ITypeTransferStrategyHandler.AlwaysTransfer;
                    case CodeReloadTypeTransferOptions.NoPolymorphicReferences:
                    {
                        // With NoPolymorphicReferences, sealed or value types get AlwaysReuse,
                        // while non-sealed reference types get ReuseableButPolymorphic.
                        if (!isTypePolymorphic)
                            return ITypeTransferStrategyHandler.AlwaysReuse;
                        return ITypeTransferStrategyHandler.ReuseableButPolymorphic;
                    }
                    case CodeReloadTypeTransferOptions.NoTransfer:
                        // fallback to default
                        break;
                }
            }

            // A type-specific handler from the service provider takes priority over the generic
            // reflection-based handlers below.
            if (context.TypeSpecificServiceProvider.TryResolveStrategyHandler(type, out var specificHandler))
            {
                return specificHandler;
            }

            // Nullable structs defer to the handler of their underlying type. Other structs get a
            // reflection handler closed over the struct type, so field reads can go through a
            // typed reference instead of boxing.
            if (type.IsValueType)
            {
                if (ValueTypeInfoRegistry.IsNullableValueType(type, out var nullableUnderlyingType))
                {
                    return (ITypeTransferStrategyHandler)Activator.CreateInstance(typeof(NullableValueTypeTransferStrategyHandler<>).MakeGenericType(nullableUnderlyingType));
                }
                return (ITypeTransferStrategyHandler)Activator.CreateInstance(typeof(ValueReflectionBasedTransferStrategyHandler<>).MakeGenericType(type));
            }

            // Reference types share one non-generic reflection handler class, built with the type
            // passed in.
            return new ReferenceReflectionBasedTransferStrategyHandler(type);
        }

        /// <summary>
        /// Unwraps one level of array, pointer or by-ref to its element type, then counts a type as
        /// polymorphic only if it is a non-sealed reference type. For example, object[] unwraps to
        /// object and gives true, string[] unwraps to sealed string and gives false, and int[]
        /// gives false because int is a value type.
        /// </summary>
        internal static bool IsTypePolymorphic(Type type)
        {
            if (type.IsArray || type.IsPointer || type.IsByRef)
            {
                var elementType = type.GetElementType();
                if (elementType == null)
                    return false;
                else
                    type = elementType;
            }

            return !type.IsValueType && !type.IsSealed;
        }

        /// <summary>
        /// Handles T? by delegating both levels to the handler of T. A missing value counts as
        /// reuse.
        /// </summary>
        private class NullableValueTypeTransferStrategyHandler<T> : TypeTransferStrategyHandlerBase where T: struct
        {
            protected override Type ObservedType => typeof(T?);

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
            {
                // Type-level answers ordered after InspectMembers are replaced by
                // InstanceDependent, because an instance with no value resolves to ReuseInstance
                // in ComputeInstanceTransferStrategy. The underlying type's polymorphic-fields
                // flag is kept.
                var strategy = context.Context.TransferStrategyResolver.Resolve(typeof(T), context.Context).QueryTypeLevelStrategy(ref context);
                if (strategy.Strategy > TypeTransferStrategy.InspectMembers)
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, false, strategy.HasPolymorphicFields);
                else
                    return strategy;
            }

            /// <summary>
            /// A nullable instance arrives either as a reference into its containing storage or as
            /// a boxed object, and each form is read differently. Either way, a present value is
            /// copied into the local v and resolved as a value reference through the resolver.
            /// </summary>
            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                if (instance.Kind == SourceValueKind.ValueReference)
                {
                    ref var value = ref instance.GetNullableValueReference<T>();
                    if (value.HasValue)
                    {
                        var v = value.Value;
                        // The SourceValue refers to the local copy v, and its result is returned
                        // before v leaves scope.
                        return context.Context.TransferStrategyResolver.ResolveStrategyFor(SourceValue.FromValueReference(ref v), ref context);
                    }
                    return InstanceTransferStrategy.ReuseInstance;
                }
                else
                {
                    var nullableValue = (T?) instance.GetObject();
                    if (nullableValue.HasValue)
                    {
                        T v = nullableValue.Value;
                        return context.Context.TransferStrategyResolver.ResolveStrategyFor(SourceValue.FromValueReference(ref v), ref context);
                    }
                    return InstanceTransferStrategy.ReuseInstance;
                }
            }
        }

        /// <summary>
        /// Handles arrays of non-nullable structs. The type-level answer comes from the element
        /// type, and the instance-level answer comes from walking each element.
        /// </summary>
        private class ValueArrayTypeTransferStrategyHandler<T> : TypeTransferStrategyHandlerBase where T : struct
        {
            protected override Type ObservedType => typeof(T[]);

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(
                ref TypeLevelStrategyQueryContext context)
            {
                // If the element type is already on the current type path, HasHitRecursion is set
                // and a plain ReuseInstance answer is returned instead of descending again.
                if (context.HasVisitedType(typeof(T)))
                {
                    context.HasHitRecursion = true;
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, false, false);
                }
                var elementInfo = context.Context.TransferStrategyResolver.Resolve(typeof(T), context.Context).QueryTypeLevelStrategy(ref context);
                // If the element type or its fields are polymorphic, the array's answer depends on
                // its contents, so it becomes InstanceDependent with the polymorphic-fields flag
                // set.
                if (elementInfo.IsPolymorphicType || elementInfo.HasPolymorphicFields)
                {
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, false, true);
                }
                else
                {
                    return elementInfo;
                }
            }

            /// <summary>
            /// Returns early with CreateInstanceAndTransferMembers at the first element that
            /// resolves to CreateInstanceAndTransferMembers or NoTransfer. Otherwise it keeps the
            /// greatest element answer in enum order. For example, elements resolving to Reuse,
            /// InspectMembers and Reuse give InspectMembers, and an empty array gives
            /// ReuseInstance.
            /// </summary>
            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(
                SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                var array = (T[]) instance.GetObject();
                var minStrategy = InstanceTransferStrategy.ReuseInstance;
                for (var i = 0; i < array.Length; i++)
                {
                    // Each element is referenced in place in the array rather than copied out.
                    var element = SourceValue.FromValueReference(ref array[i]);
                    var strategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(element, ref context);
                    switch (strategy)
                    {
                        case InstanceTransferStrategy.CreateInstanceAndTransferMembers:
                        case InstanceTransferStrategy.NoTransfer:
                            return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                        default:
                            if (strategy > minStrategy) // Covers InspectMembers and AlwaysTransfer
                                minStrategy = strategy;
                            break;
                    }
                }

                return minStrategy;
            }
        }

        /// <summary>
        /// Like the struct array handler, but the element type used for recursion checks and
        /// lookups is T?. Null entries are skipped, so they leave the running result unchanged.
        /// </summary>
        private class NullableValueArrayTypeTransferStrategyHandler<T> : TypeTransferStrategyHandlerBase where T : struct
        {
            protected override Type ObservedType => typeof(T?[]);

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(
                ref TypeLevelStrategyQueryContext context)
            {
                // The visited check uses typeof(T?), the same type that is resolved below, rather
                // than the underlying T.
                if (context.HasVisitedType(typeof(T?)))
                {
                    context.HasHitRecursion = true;
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, false, false);
                }
                var elementInfo = context.Context.TransferStrategyResolver.Resolve(typeof(T?), context.Context).QueryTypeLevelStrategy(ref context);
                if (elementInfo.IsPolymorphicType || elementInfo.HasPolymorphicFields)
                {
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, false, true);
                }
                else
                {
                    return elementInfo;
                }
            }

            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(
                SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                var array = (T?[]) instance.GetObject();
                var minStrategy = InstanceTransferStrategy.ReuseInstance;
                for (var i = 0; i < array.Length; i++)
                {
                    if (array[i].HasValue)
                    {
                        // Present values are copied to a local before being wrapped, so the
                        // SourceValue refers to that copy rather than into the array.
                        T value = array[i].Value;
                        var element = SourceValue.FromValueReference(ref value);
                        var strategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(element, ref context);
                        switch (strategy)
                        {
                            case InstanceTransferStrategy.CreateInstanceAndTransferMembers:
                            case InstanceTransferStrategy.NoTransfer:
                                return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                            default:
                                if (strategy > minStrategy) // Covers InspectMembers and AlwaysTransfer
                                    minStrategy = strategy;
                                break;
                        }
                    }
                }

                return minStrategy;
            }
        }

        /// <summary>
        /// Handles arrays of reference types, whose elements may be null, shared or of derived
        /// runtime types.
        /// </summary>
        private class ReferenceArrayTypeTransferStrategyHandler<T> : TypeTransferStrategyHandlerBase where T : class
        {
            protected override Type ObservedType => typeof(T[]);

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(
                ref TypeLevelStrategyQueryContext context)
            {
                if (context.HasVisitedType(typeof(T)))
                {
                    context.HasHitRecursion = true;
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, false, false);
                }
                var elementInfo =
                    context.Context.TransferStrategyResolver.Resolve(typeof(T), context.Context)
                        .QueryTypeLevelStrategy(ref context);
                // An element type answering NoTransfer or CreateInstanceAndTransferMembers passes
                // that same answer to the array, with no polymorphism flags. Any other answer
                // passes through unchanged unless the element type or its fields are polymorphic,
                // in which case the array becomes InstanceDependent.
                switch (elementInfo.Strategy)
                {
                    case TypeTransferStrategy.NoTransfer:
                        return new TypeLevelStrategyInfo(TypeTransferStrategy.NoTransfer,
                            false, false);
                    case TypeTransferStrategy.CreateInstanceAndTransferMembers:
                        return new TypeLevelStrategyInfo(TypeTransferStrategy.CreateInstanceAndTransferMembers, false, false);
                    default:
                        if (!elementInfo.IsPolymorphicType && !elementInfo.HasPolymorphicFields)
                            return elementInfo;
                        else
                            return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, false, true);
                }
            }

            /// <summary>
            /// Null entries are skipped. An element already in the visited-object set sets
            /// HasHitRecursion and is not resolved again; its strategy stays at the current
            /// minimum, so it cannot raise the result.
            /// </summary>
            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(
                SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                var array = (T[])instance.GetObject();
                var minStrategy = InstanceTransferStrategy.ReuseInstance;
                for (var i = 0; i < array.Length; i++)
                {
                    if (array[i] != null)
                    {
                        var element = SourceValue.FromReferenceTypeOrBoxedValue(array[i]);
                        var strategy = minStrategy;
                        if (context.HasVisitedObject(array[i]))
                            context.HasHitRecursion = true;
                        else
                            strategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(element, ref context);

                        // The early-return and maximum rules are the same as in the value-array
                        // handlers, so one CreateInstanceAndTransferMembers or NoTransfer element
                        // decides the whole array.
                        switch (strategy)
                        {
                            case InstanceTransferStrategy.CreateInstanceAndTransferMembers:
                            case InstanceTransferStrategy.NoTransfer:
                                return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                            default:
                                if (strategy > minStrategy) // Covers InspectMembers and AlwaysTransfer
                                    minStrategy = strategy;
                                break;
                        }
                    }
                }

                return minStrategy;
            }
        }

        /// <summary>
        /// Reflection-based handler base. It computes the type-level answer once from the base type
        /// and the instance fields, and computes instance-level answers by reading only the fields
        /// found to be polymorphic. Both caches are guarded by one ReaderWriterLockSlim. Subclasses
        /// supply only ExtractFieldValue.
        /// </summary>
        private abstract class ReflectionBasedTransferStrategyHandlerBase : ITypeTransferStrategyHandler
        {
            private readonly Type _type;
            /// <summary>
            /// Stays null until a type-level result is allowed into the cache. It also holds the
            /// polymorphic field list that instance queries iterate.
            /// </summary>
            private ResolvedTypeInfoAndPolymorphicFields? _resolvedTypeLevelInfo;

            // Note: Latest assigned polymorphic result is cached, it will be flushed once new
            // known object graph state is different from cache result. This will help reduce
            //  cost when traversing multiple child nodes.
            private Dictionary<object, InstanceTransferStrategy> _instanceResultCache;

            /// <summary>
            /// Subclasses differ in how they read a field from the instance storage.
            /// </summary>
            protected abstract SourceValue ExtractFieldValue(SourceValue instance, FieldInfo field,
                ValueTypeInfoRegistry.ValueTypeInfo? valueTypeInfo);

            /// <summary>
            /// A single lock covers both the type-level result and the per-instance dictionary.
            /// </summary>
            private ReaderWriterLockSlim _lock = new ReaderWriterLockSlim();

            protected ReflectionBasedTransferStrategyHandlerBase(Type type)
            {
                _type = type;
            }

            /// <summary>
            /// The dictionary is created lazily, so null means nothing has been cached yet. Lookups
            /// use the dictionary's default comparer for object keys.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private bool TryGetCachedInstanceLevelStrategy(object instance, out InstanceTransferStrategy info)
            {
                _lock.EnterReadLock();
                try
                {
                    if (_instanceResultCache != null && _instanceResultCache.TryGetValue(instance, out var strategyInfo))
                    {
                        info = strategyInfo;
                        return true;
                    }

                    info = InstanceTransferStrategy.ReuseInstance;
                    return false;
                }
                finally
                {
                    _lock.ExitReadLock();
                }
            }

            /// <summary>
            /// TryAdd keeps the first result stored for an instance, so a later result for the same
            /// object does not overwrite it.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void SetCachedInstanceLevelStrategy(object instance, in InstanceTransferStrategy info)
            {
                _lock.EnterWriteLock();
                try
                {
                    _instanceResultCache ??= new Dictionary<object, InstanceTransferStrategy>();
                    _instanceResultCache.TryAdd(instance, info);
                }
                finally
                {
                    _lock.ExitWriteLock();
                }
            }

            /// <summary>
            /// Returns false until SetCachedTypeLevelStrategyInfo has run at least once.
            /// </summary>
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private bool TryGetCachedTypeLevelStrategyInfo(out ResolvedTypeInfoAndPolymorphicFields info)
            {
                _lock.EnterReadLock();
                try
                {
                    if (_resolvedTypeLevelInfo.HasValue)
                    {
                        info = _resolvedTypeLevelInfo.Value;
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

            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            private void SetCachedTypeLevelStrategyInfo(in ResolvedTypeInfoAndPolymorphicFields info)
            {
                _lock.EnterWriteLock();
                try
                {
                    _resolvedTypeLevelInfo = info;
                }
                finally
                {
                    _lock.ExitWriteLock();
                }
            }

            /// <summary>
            /// Pairs the type-level answer with the fields that need checking per instance.
            /// </summary>
            protected struct ResolvedTypeInfoAndPolymorphicFields
            {
                public TypeLevelStrategyInfo TypeLevelStrategyInfo { get; set; }

                /// <summary>
                /// Each entry pairs a field with its registry value-type info. An entry whose info
                /// has no value is treated in ComputeInstanceTransferStrategy as a reference field
                /// and tracked in the visited-object set.
                /// </summary>
                public (FieldInfo, ValueTypeInfoRegistry.ValueTypeInfo?)[] PolymorphicFields { get; set; }
            }

            /// <summary>
            /// Pushes this type onto the visited-type path while computing, then pops it. A result
            /// is cached only when the query started at the root or no recursion was hit. For
            /// example, if A has a field of B and B has a field of A, querying B from within A's
            /// query hits A on the path, so B's partial answer is not cached, while A's root result
            /// is.
            /// </summary>
            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
            {
                if (TryGetCachedTypeLevelStrategyInfo(out var resolvedInfo))
                    return resolvedInfo.TypeLevelStrategyInfo;

                var isRootState = context.IsRoot;

                context.AddVisitedType(_type);

                var resultInfo = ComputeTypeLevelStrategy(ref context);

                context.RemoveVisitedType(_type);

                // Do not cache computed result when root-level context is not inspecting deep enough to hit circular reference
                if (isRootState || !context.HasHitRecursion)
                    SetCachedTypeLevelStrategyInfo(in resultInfo);

                return resultInfo.TypeLevelStrategyInfo;
            }

            /// <summary>
            /// Starts at ReuseInstance and raises the answer through the base type and then each
            /// field, taking the greater value in enum order. Some cases return at once with a
            /// fixed answer.
            /// </summary>
            private ResolvedTypeInfoAndPolymorphicFields ComputeTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
            {
                var result = TypeTransferStrategy.ReuseInstance;

                if (!_type.IsValueType)
                {
                    Type baseType = _type.BaseType;
                    if (baseType != null && baseType != typeof(object))
                    {
                        // A base type already on the path sets HasHitRecursion but is still
                        // queried. A NoTransfer or CreateInstanceAndTransferMembers answer from
                        // the base is returned at once as the whole type's answer.
                        if (context.HasVisitedType(baseType))
                            context.HasHitRecursion = true;

                        var baseStrategy = context.Context.TransferStrategyResolver.Resolve(baseType, context.Context).QueryTypeLevelStrategy(ref context);
                        if (baseStrategy.Strategy == TypeTransferStrategy.NoTransfer)
                            return new ResolvedTypeInfoAndPolymorphicFields{
                                TypeLevelStrategyInfo = new TypeLevelStrategyInfo(TypeTransferStrategy.NoTransfer, false, false)};
                        else if (baseStrategy.Strategy == TypeTransferStrategy.CreateInstanceAndTransferMembers)
                            return new ResolvedTypeInfoAndPolymorphicFields{
                                TypeLevelStrategyInfo =
                                    new TypeLevelStrategyInfo(TypeTransferStrategy.CreateInstanceAndTransferMembers, false, false)};
                        else if (baseStrategy.Strategy > result)
                            result = baseStrategy.Strategy;
                    }
                }

                // Recorded as IsPolymorphicType in the final answer, independent of the field
                // scan.
                var isTypePolymorphic = IsTypePolymorphic(_type);

                List<(FieldInfo, ValueTypeInfoRegistry.ValueTypeInfo?)> polymorphicFields = null;
                var fieldInfos =
                    _type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
                if (fieldInfos.Length > 0)
                {
                    // Inspect all member types now
                    var fieldStrategyInfoCache = new Dictionary<Type, TypeLevelStrategyInfo>();
                    foreach (var field in fieldInfos)
                    {
                        // support of [NonSerialized] attribute
                        var type = field.FieldType;
                        // Any field marked [NonSerialized] makes the whole type
                        // CreateInstanceAndTransferMembers immediately, and the remaining fields
                        // are not examined.
                        if (field.IsDefined(typeof(NonSerializedAttribute), true))
                        {
                            return new ResolvedTypeInfoAndPolymorphicFields{TypeLevelStrategyInfo = new TypeLevelStrategyInfo(TypeTransferStrategy.CreateInstanceAndTransferMembers, false, false)};
                        }

                        // This per-call cache keyed by field type means several fields of the same
                        // type are queried only once.
                        if (!fieldStrategyInfoCache.TryGetValue(type, out var fieldStrategyResult))
                        {
                            // A field type already on the path is not descended into. It is
                            // assumed to be ReuseInstance, with polymorphism taken from
                            // IsTypePolymorphic.
                            if (context.HasVisitedType(type))
                            {
                                // Do not descend when hit dead cycle
                                context.HasHitRecursion = true;
                                var fieldIsPolymorphic = IsTypePolymorphic(type);
                                fieldStrategyResult = new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, fieldIsPolymorphic, false);
                            }
                            else
                            {
                                fieldStrategyResult =
                                    context.Context.TransferStrategyResolver.Resolve(type, context.Context)
                                        .QueryTypeLevelStrategy(ref context);
                            }
                            fieldStrategyInfoCache[type] = fieldStrategyResult;
                        }

                        var isPolymorphic = false;
                        // For value-type fields, a NoTransfer or CreateInstanceAndTransferMembers
                        // answer forces the containing type to CreateInstanceAndTransferMembers.
                        // Any other answer raises the running result if it is greater.
                        if (type.IsValueType)
                        {
                            switch (fieldStrategyResult.Strategy)
                            {
                                case TypeTransferStrategy.NoTransfer:
                                    return new ResolvedTypeInfoAndPolymorphicFields
                                    {
                                        TypeLevelStrategyInfo =
                                            new TypeLevelStrategyInfo(TypeTransferStrategy.CreateInstanceAndTransferMembers, false, false)
                                    };
                                case TypeTransferStrategy.CreateInstanceAndTransferMembers:
                                    return new ResolvedTypeInfoAndPolymorphicFields
                                    {
                                        TypeLevelStrategyInfo =
                                            new TypeLevelStrategyInfo(TypeTransferStrategy.CreateInstanceAndTransferMembers, false, false)
                                    };
                                default:
                                    if (fieldStrategyResult.Strategy > result) // NOTE: InspectMembers is largest value besides *NoTransfer
                                        result = fieldStrategyResult.Strategy;
                                    break;
                            }
                        }
                        else if (fieldStrategyResult.Strategy > TypeTransferStrategy.ReuseInstance)
                        {
                            isPolymorphic = true;
                            result = TypeTransferStrategy.InstanceDependent;
                        }

                        // A field is also polymorphic if its type is non-sealed or has polymorphic
                        // fields of its own, even when its own answer is ReuseInstance.
                        isPolymorphic = isPolymorphic ||
                                        fieldStrategyResult.HasPolymorphicFields ||
                                        fieldStrategyResult.IsPolymorphicType;

                        // Each polymorphic field is recorded for per-instance inspection. The
                        // result is raised to InstanceDependent only if it is still below
                        // InspectMembers in enum order.
                        if (isPolymorphic)
                        {
                            if (result < TypeTransferStrategy.InspectMembers)
                                result = TypeTransferStrategy.InstanceDependent;

                            (polymorphicFields ?? (polymorphicFields = new List<(FieldInfo, ValueTypeInfoRegistry.ValueTypeInfo?)>()))
                                .Add((field, ValueTypeInfoRegistry.GetValueTypeInfo(field.FieldType)));
                        }
                    }
                }

                // HasPolymorphicFields is true exactly when at least one field was recorded.
                // PolymorphicFields stays null when no field was recorded.
                return new ResolvedTypeInfoAndPolymorphicFields
                {
                    TypeLevelStrategyInfo =
                        new TypeLevelStrategyInfo(result, isTypePolymorphic, polymorphicFields != null), PolymorphicFields = polymorphicFields?.ToArray()
                };
            }

            /// <summary>
            /// Answers for a single instance. Any type-level answer other than InstanceDependent is
            /// cast straight to InstanceTransferStrategy, which relies on the two enums sharing
            /// numeric values. For reference types, the instance cache is checked and the object is
            /// marked visited before its fields are inspected.
            /// </summary>
            public InstanceTransferStrategy QueryInstanceLevelStrategy(SourceValue instance,
                ref InstanceLevelStrategyQueryContext context)
            {
                if (!_resolvedTypeLevelInfo.HasValue)
                {
                    // In case when Context.Strategy doesn't perform type level queries beforehand, we have to 'lazily' evaluate type resolving
                    var parentContext = new TypeLevelStrategyQueryContext(context.Context);
                    // The lazy type-level query runs in a fresh root context, so its result is
                    // cached and _resolvedTypeLevelInfo can be read below.
                    QueryTypeLevelStrategy(ref parentContext);
                }

                if (_resolvedTypeLevelInfo.Value.TypeLevelStrategyInfo.Strategy != TypeTransferStrategy.InstanceDependent)
                {
                    return (InstanceTransferStrategy) _resolvedTypeLevelInfo.Value.TypeLevelStrategyInfo.Strategy;
                }

                var isRootState = context.IsRoot;

                // NOTE: Enums are also value types (struct), technically we could skip this step for enums but it will not have visible impact, thus not done yet.
                if (!_type.IsValueType)
                {
                    // The object itself serves as both the cache key and the visited marker.
                    // Value-type instances skip both the cache and the visited set.
                    var obj = instance.GetObject();
                    if (TryGetCachedInstanceLevelStrategy(obj, out var earlyOutStrategy))
                    {
                        return earlyOutStrategy;
                    }

                    context.AddVisitedObject(obj);
                }

                // The type-level info is passed in, so the field loop uses the polymorphic field
                // list cached for this type.
                var strategy = ComputeInstanceTransferStrategy(instance, _resolvedTypeLevelInfo.Value, ref context);

                if (!_type.IsValueType)
                {
                    // Do not cache computed result when root-level context is not inspecting deep enough to hit circular reference
                    if (isRootState || !context.HasHitRecursion)
                        SetCachedInstanceLevelStrategy(instance.GetObject(), strategy);
                }
                return strategy;
            }

            /// <summary>
            /// Reads only the recorded polymorphic fields; the other fields were already settled at
            /// type level. A field resolving to NoTransfer counts as
            /// CreateInstanceAndTransferMembers, and the greatest answer in enum order wins. With
            /// no polymorphic fields the result is ReuseInstance.
            /// </summary>
            private InstanceTransferStrategy ComputeInstanceTransferStrategy(SourceValue instance, in ResolvedTypeInfoAndPolymorphicFields resolvedTypeLevelInfo,
                ref InstanceLevelStrategyQueryContext context)
            {
                var result = InstanceTransferStrategy.ReuseInstance;
                if (resolvedTypeLevelInfo.PolymorphicFields != null)
                {
                    foreach (var fieldInfo in resolvedTypeLevelInfo.PolymorphicFields)
                    {
                        var fieldValue = ExtractFieldValue(instance, fieldInfo.Item1, fieldInfo.Item2);
                        // Check early out for potential dead-cycle again, only value types avoid further lookup
                        if (!fieldInfo.Item2.HasValue && !context.AddVisitedObject(fieldValue.GetObject()))
                        {
                            context.HasHitRecursion = true;
                            continue;
                        }

                        var fieldResult =
                            context.Context.TransferStrategyResolver.ResolveStrategyFor(fieldValue, ref context);
                        if (fieldResult == InstanceTransferStrategy.NoTransfer)
                            fieldResult = InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                        if (fieldResult > result)
                            result = fieldResult;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Reads value-type fields through their offset within the instance, without boxing them.
        /// Reference fields are read with FieldInfo.GetValue on the instance object.
        /// </summary>
        private class ReferenceReflectionBasedTransferStrategyHandler : ReflectionBasedTransferStrategyHandlerBase
        {
            public ReferenceReflectionBasedTransferStrategyHandler(Type type) : base(type)
            {

            }

            protected override SourceValue ExtractFieldValue(SourceValue instance, FieldInfo field,
                ValueTypeInfoRegistry.ValueTypeInfo? valueTypeInfo)
            {
                if (field.FieldType.IsValueType)
                {
                    var fieldOffset = UnsafeUtility.GetFieldOffset(field);
                    return SourceValue.FromFieldOffset(instance, fieldOffset, field.FieldType, valueTypeInfo);
                }

                return SourceValue.FromReferenceTypeOrBoxedValue(field.GetValue(instance.GetObject()));
            }
        }

        /// <summary>
        /// Reads every field by offset from the struct's storage. Reference fields are read by
        /// reinterpreting the struct reference as a byte reference and reading an object reference
        /// at that offset, which avoids the boxed copy that FieldInfo.GetValue needs for a struct.
        /// </summary>
        private class ValueReflectionBasedTransferStrategyHandler<T> : ReflectionBasedTransferStrategyHandlerBase where T : struct
        {
            public ValueReflectionBasedTransferStrategyHandler() : base(typeof(T))
            {

            }

            protected override unsafe SourceValue ExtractFieldValue(SourceValue instance, FieldInfo field,
                ValueTypeInfoRegistry.ValueTypeInfo? valueTypeInfo)
            {
                if (field.FieldType.IsValueType)
                {
                    var fieldOffset = UnsafeUtility.GetFieldOffset(field);
                    return SourceValue.FromFieldOffset(instance, fieldOffset, field.FieldType, valueTypeInfo);
                }
                else
                {
                    var fieldOffset = UnsafeUtility.GetFieldOffset(field);
                    return SourceValue.FromReferenceTypeOrBoxedValue(UnsafeUtility.GetFieldValueByOffsetAsRef<object>(
                        ref Unsafe.As<T, byte>(ref instance.GetValueReference<T>()), fieldOffset));
                }
            }
        }
    }
}
