/*
 * Registers a factory that builds a handler for each closed KeyValuePair type. The handler
 * combines the strategies of the key and the value. At type level it takes the higher of the two
 * strategies, with the polymorphic flag recomputed for the pair type. At instance level it
 * resolves the key and value objects separately, and the higher instance strategy wins.
 */
using System;
using System.Collections.Generic;

namespace Unity.Scripting.ObjectTransfer
{
    internal class KeyValuePairTransferStrategyHandlers
    {
        internal static void RegisterDefaultHandlers(TypeSpecificServiceProvider registry)
        {
            KeyValuePairLikeFactory factory = new();
            registry.TryRegisterStrategyHandlerFactory(typeof(KeyValuePair<,>), factory);
        }

        class KeyValuePairHandler<TKey, TValue> : TypeTransferStrategyHandlerBase
        {
            protected override Type ObservedType { get; }

            public KeyValuePairHandler(Type type)
            {
                this.ObservedType = type;
            }

            protected override TypeLevelStrategyInfo ComputeTypeLevelStrategy(
                ref TypeLevelStrategyQueryContext context
            )
            {
                // The flag is computed for the pair type itself and overwrites whatever the key or
                // value info carried.
                var isPolymorphicType = TransferStrategyResolver.IsTypePolymorphic(ObservedType);

                var keyHandler = context.Context.TransferStrategyResolver.Resolve(typeof(TKey), context.Context);
                var valueHandler = context.Context.TransferStrategyResolver.Resolve(typeof(TValue), context.Context);

                // Both queries share the caller's context, so any recursion the key or value
                // reports also affects the pair's caching.
                var keyInfo = keyHandler.QueryTypeLevelStrategy(ref context);
                var valueInfo = valueHandler.QueryTypeLevelStrategy(ref context);

                // Enum order serves as strictness. For example, if the key's strategy value is
                // lower than the value's, the value's whole info is kept, including its
                // HasPolymorphicFields. On a tie, the value's info is chosen.
                var mostStrictInfo = keyInfo.Strategy > valueInfo.Strategy ? keyInfo : valueInfo;
                mostStrictInfo.IsPolymorphicType = isPolymorphicType;
                return mostStrictInfo;
            }

            protected override InstanceTransferStrategy ComputeInstanceTransferStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            )
            {
                // Inline structures are never null
                var keyValuePair = instance.GetValueReference<KeyValuePair<TKey, TValue>>();

                // The key and value are wrapped as objects, boxing value types, so the resolver
                // can inspect them like any other instance.
                var keyValue = SourceValue.FromReferenceTypeOrBoxedValue(keyValuePair.Key);
                var valueValue = SourceValue.FromReferenceTypeOrBoxedValue(keyValuePair.Value);

                var keyStrategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(keyValue, ref context);
                var valueStrategy = context.Context.TransferStrategyResolver.ResolveStrategyFor(valueValue, ref context);

                return keyStrategy < valueStrategy ? valueStrategy : keyStrategy;
            }
        }

        class KeyValuePairLikeFactory : ITypeStrategyHandlerFactory
        {
            public ITypeTransferStrategyHandler CreateFor(Type genericType)
            {
                var genericArguments = genericType.GenericTypeArguments;
                // Guards against a generic type with a different number of arguments.
                if (genericArguments.Length != 2)
                    throw new ArgumentException($"KeyValuePair-like type {genericType} should have 2 generic arguments");

                var keyType = genericArguments[0];
                var valueType = genericArguments[1];
                // Closes the handler over the pair's own key and value types. The pair type is
                // then passed to the handler's constructor as its observed type.
                var handlerType = typeof(KeyValuePairHandler<,>).MakeGenericType(keyType, valueType);

                return (ITypeTransferStrategyHandler)
                    Activator.CreateInstance(handlerType, genericType);
            }
        }
    }
}
