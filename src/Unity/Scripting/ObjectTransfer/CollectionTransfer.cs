/*
 * Transfers the items of a source collection into a new target collection whose items are of type
 * T. The source is read through an enumerable adapter looked up for its runtime type. Items are
 * written through a collection creator from ITargetCollectionCreatorFactory.Default, which is
 * committed to the target only once every item has been added. Each item passes through a fixed
 * chain of cases: null, enum, primitive, string, and finally the resolver's per-instance strategy.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    internal class CollectionTransfer<T> : ITypeTransfer, IFieldTransfers, IFieldValueSourceProvider
    {
        public Type TargetType { get; }
        /// <summary>
        /// The context argument is not used; only the target type is stored.
        /// </summary>
        public CollectionTransfer(Type targetType, TransferContext context)
        {
            TargetType = targetType;
        }

        /// <summary>
        /// A collection exposes no named fields, so every lookup fails and returns a default value.
        /// </summary>
        public bool TryGetSourceField(SourceValue sourceObject, FieldIdentifier identifier, TransferContext transferContext, out SourceValue field)
        {
            field = default;
            return false;
        }

        public void TransferFields(SourceValue source, TargetValue target, TransferContext transferContext, bool reuseSourceInstance)
        {
            var sourceType = source.ValueType;
            // With no runtime type there is no adapter to look up, so the target is left
            // untouched.
            if (sourceType == null)
            {
                return;
            }

            var sourceAdapter = transferContext.TypeSpecificServiceProvider.GetEnumerableSourceAdapterForCollectionType(sourceType);

            EnumerableSourceProxy proxy = new EnumerableSourceProxy(source, sourceAdapter);

            // When the adapter can report a count, that count is handed to the creator; otherwise
            // the creator receives null.
            bool haveCount = sourceAdapter.TryGetCount(source, out int count);

            var targetCollection = ITargetCollectionCreatorFactory.Default.Create(TargetType, haveCount ? new int?(count) : null);

            TransferCollectionItems(transferContext, targetCollection, proxy, reuseSourceInstance, source.IsExplicitSerializeReference);

            // The built collection reaches the target only here, after all items have been added.
            targetCollection.CommitTo(target);
        }

        /// <summary>
        /// Every item is handled as a BeginAddItem/EndAddItem pair, with any value written to the
        /// slot between the two calls. Each branch closes the pair before continuing, so each
        /// source item leads to exactly one add attempt, in source order.
        /// </summary>
        public void TransferCollectionItems(TransferContext transferContext, ITargetCollectionCreator targetCollection, EnumerableSourceProxy sourceList, bool reuseSourceInstance, bool isExplicitSerializeReference)
        {
            var enumerator = sourceList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var itemSourceValue = enumerator.Current;

                // Reflect isExplicitSerializeReference to the element source value.
                itemSourceValue.IsExplicitSerializeReference = isExplicitSerializeReference;

                // A null item still adds an entry, with nothing written to it, so positions stay
                // aligned with the source.
                if (itemSourceValue.Kind is SourceValueKind.Null)
                {
                    targetCollection.BeginAddItem();
                    targetCollection.EndAddItem();

                    continue;
                }

                var itemType = itemSourceValue.ValueType;

                // If either the item or T is an enum, the item goes through EnumTransfer. That
                // covers enum-to-enum, enum-to-number, number-to-enum and enum/string conversions.
                if (itemType.IsEnum || typeof(T).IsEnum)
                {
                    var target = targetCollection.BeginAddItem();
                    EnumTransfer.TransferFields(itemSourceValue, target, typeof(T));
                    targetCollection.EndAddItem();
                    continue;
                }

                // Two different primitive types go through ConvertPrimitivesWithOverflow, for
                // example an int item going into a List<long>. When the types match, the value is
                // copied as it is.
                if (itemType != null && (itemType.IsPrimitive && typeof(T).IsPrimitive))
                {
                    if (itemType != typeof(T))
                    {
                        var convertedValue = TransferContext.ConvertPrimitivesWithOverflow(itemSourceValue.GetObject(), typeof(T));
                        targetCollection.BeginAddItem().Set(convertedValue);
                        targetCollection.EndAddItem();
                        continue;
                    }
                    else
                    {
                        var target = targetCollection.BeginAddItem();
                        itemSourceValue.CopyTo(target);
                        targetCollection.EndAddItem();
                        continue;
                    }
                }

                if (itemType == typeof(string) && typeof(T) == typeof(string))
                {
                    var target = targetCollection.BeginAddItem();
                    itemSourceValue.CopyTo(target);
                    targetCollection.EndAddItem();
                    continue;
                }

                var transferStrategy = transferContext.TransferStrategyResolver.ResolveStrategyFor(itemSourceValue, transferContext);
                switch (transferStrategy)
                {
                    // When the item's runtime type differs from T, it is stored as an object, for
                    // example a derived instance placed in a base-typed list.
                    case InstanceTransferStrategy.ReuseInstance:
                    {
                        var target = targetCollection.BeginAddItem();

                        if (itemSourceValue.ValueType == typeof(T))
                        {
                            itemSourceValue.CopyTo(target);
                        }
                        else
                        {
                            target.Set(itemSourceValue.GetObject());
                        }

                        targetCollection.EndAddItem();
                        break;
                    }
                    case InstanceTransferStrategy.ReuseInstanceAndTransferReferences:
                    {
                        var target = targetCollection.BeginAddItem();
                        transferContext.Transfer(itemSourceValue, target, reuseSourceInstance: true);
                        targetCollection.EndAddItem();
                        break;
                    }
                    case InstanceTransferStrategy.CreateInstanceAndTransferMembers:
                    {
                        var target = targetCollection.BeginAddItem();
                        transferContext.Transfer(itemSourceValue, target, reuseSourceInstance: false);

                        // An ArgumentException from EndAddItem is treated as a duplicate key only
                        // for KeyValuePair items, which are dictionary entries. In that case the
                        // error is logged and the loop moves on to the next item. For any other
                        // item type the exception propagates.
                        try
                        {
                            targetCollection.EndAddItem();
                        }
                        catch (ArgumentException) when (typeof(T).IsGenericType && (typeof(T).GetGenericTypeDefinition() == typeof(System.Collections.Generic.KeyValuePair<,>)))
                        {
                            Debug.LogError($"Object transfer resulted in a duplicate key in a dictionary. Dropping {itemSourceValue.GetObject()}");
                        }
                        break;
                    }
                    default:
                        throw new ArgumentOutOfRangeException(nameof(transferStrategy), $"Unknown transfer strategy {transferStrategy}");
                }
            }
        }
    }
}
