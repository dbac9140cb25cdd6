/*
 * Exposes a struct collection of TItem to object transfer as an optional count and a
 * SourceValueEnumerator that walks the collection's own IEnumerator. A count is available only
 * when the struct implements ICollection<TItem>. Items are produced by the static MoveNext, and
 * value-type items are copied into a reused ValueBox.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

/// <summary>
/// Defines enumerable source adapter for structs.
/// </summary>
internal class EnumerableStructSourceAdapter<
[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)]
TCollection, TItem> : IEnumerableSourceAdapter where TCollection : struct, IEnumerable<TItem>
{
    /// <summary>
    /// Takes the collection by reference so the count is read from the struct held inside the
    /// SourceValue.
    /// </summary>
    private delegate int GetCountDelegate(ref TCollection collection);

    private class ValueBox
    {
        internal required TItem _value;
    }

    private static readonly bool _itemIsValueType;
    private static readonly GetCountDelegate _getCountAccessor;

    static EnumerableStructSourceAdapter()
    {
        _itemIsValueType = typeof(TItem).IsValueType;

        foreach (Type iface in typeof(TCollection).GetInterfaces())
        {
            if (iface == typeof(ICollection<TItem>))
            {
                // The as cast boxes a copy of the struct, so Count is read from that copy.
                _getCountAccessor = (ref TCollection c) => (c as ICollection<TItem>).Count;
                break;
            }
        }
    }

    /// <summary>
    /// Returns false with count -1 when the struct does not implement ICollection&lt;TItem&gt;.
    /// </summary>
    public bool TryGetCount(SourceValue collectionValue, out int count)
    {
        var getCountAccessor = _getCountAccessor;
        if (getCountAccessor != null)
        {
            count = getCountAccessor(ref collectionValue.GetValueReference<TCollection>());
            return true;
        }

        count = -1;
        return false;
    }

    public SourceValueEnumerator GetEnumerator(SourceValue collectionValue)
    {
        // Index is set to -1 but never read on this path; MoveNext relies only on
        // SourceEnumerator.
        ref TCollection collection = ref collectionValue.GetValueReference<TCollection>();
        return new SourceValueEnumerator
        {
            Collection = collectionValue,
            MoveNextImpl = MoveNext,
            SourceEnumerator = collection.GetEnumerator(),
            Index = -1,
        };
    }

    private static bool MoveNext(ref SourceValueEnumerator state)
    {
        var enumerator = (IEnumerator<TItem>)state.SourceEnumerator;

        if (enumerator.MoveNext())
        {
            if (_itemIsValueType)
            {
                // This is 2 boxes for value types but it's the best we can do at this time with in-place compilation

                ValueBox box = state.ValueBox as ValueBox;
                if (box == null)
                {
                    box = new ValueBox { _value = enumerator.Current };
                    state.ValueBox = box;
                }
                else
                {
                    box._value = enumerator.Current;
                }
                // Current points into the shared box, so it holds this item only until the next
                // MoveNext overwrites the value.
                state.Current = SourceValue.UnsafeFromValueReference(ref box._value);
            }
            else
            {
                state.Current = SourceValue.FromReferenceTypeOrBoxedValue(enumerator.Current);
            }

            return true;
        }

        return false;
    }
}
