/*
 * Decides how each standard generic collection type is carried across during object transfer,
 * based on what its elements need. RegisterDefaultHandlers maps each open collection definition to
 * one of two factories. When the registry asks a factory about a closed type, it builds a handler
 * that is generic over the element type, or over KeyValuePair<K,V> for collections with two type
 * arguments. Each handler answers two queries. The type-level query recurses into the element
 * type's strategy, using the visited-type set to stop cycles. The instance-level query walks the
 * actual items and keeps the strongest strategy it finds.
 */
using System;
using System.Collections.Generic;

namespace Unity.Scripting.ObjectTransfer
{
    internal class BCLCollectionsTransferStrategyHandlers
    {
        /// <summary>
        /// Registers the list factory for the six one-argument collections and the dictionary
        /// factory for the three two-argument ones, sharing one instance of each factory across its
        /// registrations. Registration uses the Try form, so the registry decides what happens to a
        /// definition that is already registered.
        /// </summary>
        internal static void RegisterDefaultHandlers(TypeSpecificServiceProvider registry)
        {
            var listFactory = new ListLikeFactory();
            var dictionaryFactory = new DictionaryLikeFactory();

            registry.TryRegisterStrategyHandlerFactory(typeof(List<>), listFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(HashSet<>), listFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(LinkedList<>), listFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(Queue<>), listFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(Stack<>), listFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(SortedSet<>), listFactory);

            registry.TryRegisterStrategyHandlerFactory(typeof(Dictionary<,>), dictionaryFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(SortedDictionary<,>), dictionaryFactory);
            registry.TryRegisterStrategyHandlerFactory(typeof(SortedList<,>), dictionaryFactory);
        }

        /// <summary>
        /// Handler for collections whose items are non-nullable structs, including the KeyValuePair
        /// entries that the dictionary factory uses. ObservedType holds the closed collection type
        /// passed in by the factory, not the element type.
        /// </summary>
        private class ValueBCLCollectionHandler<TElement> : TypeTransferStrategyHandlerBase
            where TElement : struct
        {
            public ValueBCLCollectionHandler(Type collectionType)
            {
                ObservedType = collectionType;
            }
            protected override Type ObservedType { get; }

            /// <summary>
            /// If the element type is already on the visited path, the query has looped back to
            /// itself. It flags HasHitRecursion and answers ReuseInstance with both polymorphism
            /// flags false, which ends the cycle. Otherwise it resolves the element's handler and
            /// queries it with the same context. If the element is polymorphic or has polymorphic
            /// fields, the collection becomes InstanceDependent and is marked as having polymorphic
            /// fields. If not, the element's answer is returned unchanged except that
            /// IsPolymorphicType is replaced by the collection type's own polymorphism.
            /// </summary>
            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
            {
                if (context.HasVisitedType(typeof(TElement)))
                {
                    context.HasHitRecursion = true;
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, false, false);
                }

                bool isPolymorphic = TransferStrategyResolver.IsTypePolymorphic(ObservedType);
                var elementStrategyInfo = context.Context.TransferStrategyResolver.Resolve(typeof(TElement), context.Context)
                    .QueryTypeLevelStrategy(ref context);

                if (elementStrategyInfo.IsPolymorphicType || elementStrategyInfo.HasPolymorphicFields)
                {
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, isPolymorphic, true);
                }
                else
                {
                    TypeLevelStrategyInfo infoCopy = elementStrategyInfo;
                    infoCopy.IsPolymorphicType = isPolymorphic;
                    return infoCopy;
                }
            }

            /// <summary>
            /// Starts from ReuseInstance and asks the resolver about each item in turn. If any item
            /// answers NoTransfer or CreateInstanceAndTransferMembers, the walk stops at once and
            /// returns CreateInstanceAndTransferMembers. Otherwise the strategy with the highest
            /// enum value wins. An empty collection returns ReuseInstance.
            /// </summary>
            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                var collection = (IEnumerable<TElement>)instance.GetObject();

                InstanceTransferStrategy ret = InstanceTransferStrategy.ReuseInstance;
                foreach (var item in collection)
                {
                    // A foreach iteration variable is read-only and cannot be passed by ref, so
                    // the item is copied into a local before it goes to FromValueReference.
                    var itemCopy = item;
                    var itemSourceValue = SourceValue.FromValueReference(ref itemCopy);
                    var resolvedStrategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(itemSourceValue, ref context);
                    if (resolvedStrategy == InstanceTransferStrategy.NoTransfer || resolvedStrategy == InstanceTransferStrategy.CreateInstanceAndTransferMembers)
                    {
                        return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                    }

                    if (resolvedStrategy > ret)
                    {
                        ret = resolvedStrategy;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Follows the same scheme as the struct handler, for collections of
        /// Nullable&lt;TElement&gt;. The cycle check uses the nullable type, while the strategy
        /// query and the per-item checks use the underlying TElement.
        /// </summary>
        private class NullableValueBCLCollectionHandler<TElement> : TypeTransferStrategyHandlerBase
            where TElement : struct
        {
            public NullableValueBCLCollectionHandler(Type collectionType)
            {
                ObservedType = collectionType;
            }
            protected override Type ObservedType { get; }

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
            {
                if (context.HasVisitedType(typeof(TElement?)))
                {
                    context.HasHitRecursion = true;
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, false, false);
                }

                bool isPolymorphic = TransferStrategyResolver.IsTypePolymorphic(ObservedType);
                var elementStrategyInfo = context.Context.TransferStrategyResolver.Resolve(typeof(TElement), context.Context)
                    .QueryTypeLevelStrategy(ref context);

                if (elementStrategyInfo.IsPolymorphicType || elementStrategyInfo.HasPolymorphicFields)
                {
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, isPolymorphic, true);
                }
                else
                {
                    TypeLevelStrategyInfo infoCopy = elementStrategyInfo;
                    infoCopy.IsPolymorphicType = isPolymorphic;
                    return infoCopy;
                }
            }

            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                var collection = (IEnumerable<TElement?>)instance.GetObject();

                InstanceTransferStrategy ret = InstanceTransferStrategy.ReuseInstance;
                foreach (var item in collection)
                {
                    // Null entries have nothing to transfer and leave the running strategy
                    // unchanged, so a collection holding only nulls yields ReuseInstance.
                    if (item.HasValue)
                    {
                        var itemCopy = item.Value;
                        var itemSourceValue = SourceValue.FromValueReference(ref itemCopy);
                        var resolvedStrategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(itemSourceValue, ref context);
                        if (resolvedStrategy == InstanceTransferStrategy.NoTransfer || resolvedStrategy == InstanceTransferStrategy.CreateInstanceAndTransferMembers)
                        {
                            return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                        }

                        if (resolvedStrategy > ret)
                        {
                            ret = resolvedStrategy;
                        }
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Handler for collections of reference-type items. It has one type-level rule the struct
        /// handlers lack: if the element type answers NoTransfer, the whole collection is
        /// NoTransfer.
        /// </summary>
        private class ClassBCLCollectionHandler<TElement> : TypeTransferStrategyHandlerBase
            where TElement : class
        {
            public ClassBCLCollectionHandler(Type collectionType)
            {
                ObservedType = collectionType;
            }
            protected override Type ObservedType { get; }

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(ref TypeLevelStrategyQueryContext context)
            {
                if (context.HasVisitedType(typeof(TElement)))
                {
                    context.HasHitRecursion = true;
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.ReuseInstance, false, false);
                }

                bool isPolymorphic = TransferStrategyResolver.IsTypePolymorphic(ObservedType);
                var elementStrategyInfo = context.Context.TransferStrategyResolver.Resolve(typeof(TElement), context.Context)
                    .QueryTypeLevelStrategy(ref context);

                // This check runs before the polymorphism test, so a NoTransfer element wins even
                // when it is polymorphic.
                if (elementStrategyInfo.Strategy == TypeTransferStrategy.NoTransfer)
                {
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.NoTransfer, false, false);
                }
                if (elementStrategyInfo.IsPolymorphicType || elementStrategyInfo.HasPolymorphicFields)
                {
                    return new TypeLevelStrategyInfo(TypeTransferStrategy.InstanceDependent, isPolymorphic, true);
                }
                else
                {
                    TypeLevelStrategyInfo infoCopy = elementStrategyInfo;
                    infoCopy.IsPolymorphicType = isPolymorphic;
                    return infoCopy;
                }
            }

            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(SourceValue instance, ref InstanceLevelStrategyQueryContext context)
            {
                var collection = (IEnumerable<TElement>)instance.GetObject();

                InstanceTransferStrategy ret = InstanceTransferStrategy.ReuseInstance;
                foreach (var item in collection)
                {
                    // Null references are skipped, as in the nullable handler; only non-null items
                    // are wrapped and resolved.
                    if (item != null)
                    {
                        var itemSourceValue = SourceValue.FromReferenceTypeOrBoxedValue(item);
                        var resolvedStrategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(itemSourceValue, ref context);
                        if (resolvedStrategy == InstanceTransferStrategy.NoTransfer || resolvedStrategy == InstanceTransferStrategy.CreateInstanceAndTransferMembers)
                        {
                            return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
                        }

                        if (resolvedStrategy > ret)
                        {
                            ret = resolvedStrategy;
                        }
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Builds handlers for two-argument collections by treating them as sequences of
        /// KeyValuePair&lt;K,V&gt;. For Dictionary&lt;string,int&gt; it creates
        /// ValueBCLCollectionHandler&lt;KeyValuePair&lt;string,int&gt;&gt;, with the dictionary
        /// type as ObservedType. Any other argument count throws ArgumentException.
        /// </summary>
        private class DictionaryLikeFactory : ITypeStrategyHandlerFactory
        {
            public ITypeTransferStrategyHandler CreateFor(Type genericType)
            {
                var genericTypeArguments = genericType.GenericTypeArguments;
                if (genericTypeArguments.Length != 2)
                {
                    throw new ArgumentException($"Dictionary-like type {genericType} should have 2 generic arguments");
                }

                var keyType = genericTypeArguments[0];
                var valueType = genericTypeArguments[1];

                var keyValuePairType = typeof(KeyValuePair<,>).MakeGenericType(keyType, valueType);

                return (ITypeTransferStrategyHandler)Activator.CreateInstance(
                    typeof(ValueBCLCollectionHandler<>).MakeGenericType(keyValuePairType),
                    genericType);
            }
        }

        /// <summary>
        /// Chooses the handler from the single element type. A Nullable&lt;T&gt; argument gets the
        /// nullable handler closed over T, any other struct gets the value handler, and a reference
        /// type gets the class handler. For example, List&lt;int?&gt; yields
        /// NullableValueBCLCollectionHandler&lt;int&gt;, and List&lt;string&gt; yields
        /// ClassBCLCollectionHandler&lt;string&gt;. Any argument count other than one throws.
        /// </summary>
        private class ListLikeFactory : ITypeStrategyHandlerFactory
        {
            public ITypeTransferStrategyHandler CreateFor(Type genericType)
            {
                var genericTypeArguments = genericType.GenericTypeArguments;
                if (genericTypeArguments.Length != 1)
                {
                    throw new ArgumentException($"List-like type {genericType} should have 1 generic argument");
                }

                var valueType = genericTypeArguments[0];
                // The split follows the generic constraints. The value handlers accept only struct
                // arguments and the class handler only reference types, and MakeGenericType throws
                // when a constraint is not met.
                if (valueType.IsValueType)
                {
                    // Nullable<T> is itself a struct but does not satisfy a struct constraint, so
                    // it is unwrapped to its inner type first.
                    if (ValueTypeInfoRegistry.IsNullableValueType(valueType, out var innerType))
                    {
                        return (ITypeTransferStrategyHandler)Activator.CreateInstance(
                            typeof(NullableValueBCLCollectionHandler<>).MakeGenericType(innerType),
                            genericType);
                    }
                    else
                    {
                        return (ITypeTransferStrategyHandler)Activator.CreateInstance(
                            typeof(ValueBCLCollectionHandler<>).MakeGenericType(valueType),
                            genericType);
                    }
                }
                else
                {
                    return (ITypeTransferStrategyHandler)Activator.CreateInstance(
                        typeof(ClassBCLCollectionHandler<>).MakeGenericType(valueType),
                        genericType);
                }
            }
        }
    }
}
