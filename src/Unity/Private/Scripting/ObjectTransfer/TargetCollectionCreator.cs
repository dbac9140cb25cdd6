/*
 * Builds a new collection of TItem item by item for object transfer, handing out a TargetValue
 * slot so that each item is written in place. The constructor picks an InsertionStrategy from the
 * collection type and from whether the count is known. Arrays and List<TItem> types are filled
 * through spans, while other ICollection<TItem> types are filled through Add. Callers pair each
 * BeginAddItem with EndAddItem, which advances _lastInsertedIndex, and finish with CommitTo, which
 * stores the collection into the target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

/// <summary>
/// Defines a target collection creator.
/// </summary>
internal class TargetCollectionCreator<
    [DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.PublicParameterlessConstructor)]
    TCollection, TItem> : ITargetCollectionCreator where TCollection : ICollection<TItem>
{
    private delegate Span<TItem> SpanAccessor(ref TCollection collection);

    TCollection _collection;
    List<TItem> _intermediateCollection;
    TItem _tempValue;

    readonly InsertionStrategy _strategy;

    public InsertionStrategy Strategy => _strategy;

    /// <summary>
    /// Set only for TItem[] and for List&lt;TItem&gt; or types derived from it, and left null
    /// otherwise; only the span strategies call it.
    /// </summary>
    static readonly SpanAccessor _spanAccessor;

    static TargetCollectionCreator()
    {
        if (typeof(TCollection) == typeof(TItem[]))
        {
                    _spanAccessor =
                        (ref TCollection collection) =>
                        (collection as TItem[]).AsSpan();
        }
        else if (typeof(List<TItem>).IsAssignableFrom(typeof(TCollection)))
        {
            _spanAccessor =
                    (ref TCollection collection) =>
                    CollectionsMarshal.AsSpan(collection as List<TItem>);
        }
    }

    /// <summary>
    /// Starts at -1 so that the first BeginAddItem targets index 0.
    /// </summary>
    private int _lastInsertedIndex = -1;

    public TargetCollectionCreator(int? count)
    {
        if (count == null)
        {
            if (typeof(TCollection) == typeof(TItem[]))
            {
                _intermediateCollection = new();
                _strategy = InsertionStrategy.ArrayUnknownCount;
            }
            else if (typeof(List<TItem>).IsAssignableFrom(typeof(TCollection)))
            {
                // Without a count, list types grow by one element per item in BeginAddItem.
                _collection = (TCollection)Activator.CreateInstance(typeof(TCollection));
                _strategy = InsertionStrategy.SpanWriting;
            }
            else
            {
                _collection = (TCollection)Activator.CreateInstance(typeof(TCollection));
                _strategy = InsertionStrategy.AddInterface;
            }
        }
        else
        {
            if (typeof(TCollection) == typeof(TItem[]))
            {
                _collection = (TCollection)(object)new TItem[count.Value];
                _strategy = InsertionStrategy.ArrayKnownCount;
            }
            else if (typeof(List<TItem>).IsAssignableFrom(typeof(TCollection)))
            {
                // SetCount below makes all count slots indexable at once, so a list with a known
                // count is filled like an array. A derived list type is first built with its
                // parameterless constructor.
                _collection = (typeof(TCollection) == typeof(List<TItem>))
                    ? (TCollection)(object)new List<TItem>(count.Value)
                    : (TCollection)Activator.CreateInstance(typeof(TCollection));

                CollectionsMarshal.SetCount(_collection as List<TItem>, count.Value);
                _strategy = InsertionStrategy.ArrayKnownCount;
            }
            else
            {
                _collection = (TCollection)Activator.CreateInstance(typeof(TCollection));
                _strategy = InsertionStrategy.AddInterface;
            }
        }
    }

    public TargetValue BeginAddItem()
    {
        switch (_strategy)
        {
            case InsertionStrategy.ArrayUnknownCount:
            {
                int currentIndex = _lastInsertedIndex + 1;
                int newCount = currentIndex + 1;
                // Growing by one may reallocate the list's array, so the reference returned here
                // holds only until the next BeginAddItem. For the third item, currentIndex is 2
                // and the count becomes 3.
                CollectionsMarshal.SetCount(_intermediateCollection, newCount);
                Span<TItem> span = CollectionsMarshal.AsSpan(_intermediateCollection);
                ref TItem itemRef = ref span[currentIndex];
                if (!typeof(TItem).IsValueType)
                    return TargetValue.UnsafeFromObjectReference(ref itemRef);
                return TargetValue.UnsafeFromValueReference(ref itemRef);
            }
            case InsertionStrategy.ArrayKnownCount:
            {
                int currentIndex = _lastInsertedIndex + 1;
                Span<TItem> span = _spanAccessor(ref _collection);
                // With a known count of 3, a fourth BeginAddItem asks for index 3, and the span
                // indexer throws.
                ref TItem itemRef = ref span[currentIndex];
                if (!typeof(TItem).IsValueType)
                    return TargetValue.UnsafeFromObjectReference(ref itemRef);
                return TargetValue.UnsafeFromValueReference(ref itemRef);
            }
            case InsertionStrategy.SpanWriting:
            {
                var listOfKnownSize = _collection as List<TItem>;

                int currentIndex = _lastInsertedIndex + 1;
                int newCount = currentIndex + 1;
                CollectionsMarshal.SetCount(listOfKnownSize, newCount);
                Span<TItem> span = _spanAccessor(ref _collection);
                ref TItem itemRef = ref span[currentIndex];
                if (!typeof(TItem).IsValueType)
                    return TargetValue.UnsafeFromObjectReference(ref itemRef);
                return TargetValue.UnsafeFromValueReference(ref itemRef);
            }
            case InsertionStrategy.AddInterface:
            {
                // Reset so that a reference slot starts as null and a value slot starts zeroed
                // before the caller writes into it.
                _tempValue = default;
                if (!typeof(TItem).IsValueType)
                    return TargetValue.UnsafeFromObjectReference(ref _tempValue);
                return TargetValue.UnsafeFromValueReference(ref _tempValue);
            }
            default:
                throw new InvalidOperationException($"Invalid strategy: {_strategy}.");
        }
    }

    public void EndAddItem()
    {
        // The index advances only here, so two BeginAddItem calls without an EndAddItem between
        // them hand out the same slot.
        _lastInsertedIndex++;
        if (_strategy == InsertionStrategy.AddInterface)
        {
            // Add receives a copy of _tempValue as it was written through the slot.
            _collection.Add(_tempValue);
        }
    }

    public void CommitTo(TargetValue targetValue)
    {
        if (_strategy == InsertionStrategy.ArrayUnknownCount)
        {
            // Copies the grown list into an exactly sized array.
            _collection = (TCollection)(object)_intermediateCollection.ToArray();
        }

        if (targetValue.CanGetTargetReference)
            targetValue.GetTargetReference<TCollection>() = _collection;
        else
            targetValue.Set(_collection);
    }

    public bool TryGetSpan(out Span<TItem> span)
    {
        // Only ArrayKnownCount exposes a span, since the other strategies are still growing or go
        // through Add.
        if (_strategy == InsertionStrategy.ArrayKnownCount)
        {
            span = _spanAccessor(ref _collection);
            return true;
        }

        span = default;
        return false;
    }
}
