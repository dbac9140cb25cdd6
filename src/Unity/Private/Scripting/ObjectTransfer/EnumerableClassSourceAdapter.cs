/*
 * Exposes a reference-type collection of TItem to object transfer as an optional count and a
 * SourceValueEnumerator. The static constructor decides once per closed type how to count and walk
 * the collection. Exact TItem[] and List<TItem> are read through a span indexed by Index. Other
 * types are walked through their own IEnumerator and get a count only when they implement
 * ICollection<TItem>. GetEnumerator builds the enumeration state, and the static MoveNext advances
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

/// <summary>
/// Defines an enumerable source adapter for class-based collections.
/// </summary>
internal class EnumerableClassSourceAdapter<
[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)]
TCollection, TItem> : IEnumerableSourceAdapter, IEnumerableSpanAccess<TItem> where TCollection : class, IEnumerable<TItem>
{
    /// <summary>
    /// Null unless TCollection is exactly TItem[] or List&lt;TItem&gt;, and that null is what
    /// routes MoveNext to the IEnumerator path.
    /// </summary>
    private interface ISpanAccessor
    {
        Span<TItem> GetSpan(TCollection collection);
    }

    private class ArraySpanAccessor : ISpanAccessor
    {
        public Span<TItem> GetSpan(TCollection collection) => (collection as TItem[]).AsSpan();
    }

    private class ListSpanAccessor : ISpanAccessor
    {
        /// <summary>
        /// The span covers only the first Count items of the list's current backing array.
        /// </summary>
        public Span<TItem> GetSpan(TCollection collection) => CollectionsMarshal.AsSpan(collection as List<TItem>);
    }

    /// <summary>
    /// Heap slot for the latest value-type item on the IEnumerator path, giving SourceValue a
    /// reference that lives longer than the enumerator's Current.
    /// </summary>
    private class ValueBox
    {
        internal required TItem _value;
    }

    private static readonly bool _itemIsValueType;
    private static readonly Func<TCollection, int> _getCountAccessor;
    private static readonly ISpanAccessor _getSpanAccessor;

    static EnumerableClassSourceAdapter()
    {
        _itemIsValueType = typeof(TItem).IsValueType;

        // These are exact type tests, so a class derived from List<TItem> goes to the interface
        // scan and is enumerated rather than read through a span.
        if (typeof(TCollection) == typeof(TItem[]))
        {
            _getCountAccessor = (TCollection c) => (c as TItem[]).Length;
            _getSpanAccessor = new ArraySpanAccessor();
        }
        else if (typeof(TCollection) == typeof(List<TItem>))
        {
            _getCountAccessor = (TCollection c) => (c as List<TItem>).Count;
            _getSpanAccessor = new ListSpanAccessor();
        }
        else
        {
            // Only ICollection<TItem> with this exact TItem gives a count; otherwise TryGetCount
            // reports false with -1.
            foreach (Type iface in typeof(TCollection).GetInterfaces())
            {
                if (iface == typeof(ICollection<TItem>))
                {
                    _getCountAccessor = (TCollection c) => (c as ICollection<TItem>).Count;
                    break;
                }
            }
        }
    }

    public bool TryGetCount(SourceValue collectionValue, out int count)
    {
        var c = collectionValue.GetObject() as TCollection;
        if (c != null && _getCountAccessor != null)
        {
            count = _getCountAccessor(c);
            return true;
        }

        count = -1;
        return false;
    }

    public SourceValueEnumerator GetEnumerator(SourceValue collectionValue)
    {
        var collection = collectionValue.GetObject() as TCollection;
        if (collection != null)
        {
            // Index starts at -1 because MoveNext increments before reading, and no IEnumerator is
            // created when a span will be used.
            return new SourceValueEnumerator
            {
                Collection = collectionValue,
                MoveNextImpl = MoveNext,
                SourceEnumerator = _getSpanAccessor == null
                    ? collection.GetEnumerator()
                    : null,
                Index = -1,
            };
        }

        throw new InvalidOperationException($"Expected collection of type {typeof(TCollection)}, got {collectionValue.ValueType}");
    }

    /// <summary>
    /// The span is fetched again on each call from the collection held in state. For a three-item
    /// array, Index goes to 0, 1 and 2 returning true, then to 3 returning false.
    /// </summary>
    private static bool MoveNext(ref SourceValueEnumerator state)
    {
        var spanAccessor = _getSpanAccessor;
        if (spanAccessor != null)
        {
            Span<TItem> span = spanAccessor.GetSpan(state.Collection.GetObject() as TCollection);
            state.Index++;
            if (state.Index < span.Length)
            {
                // Value-type items are referenced inside the array or list storage itself, so no
                // box is made on this path.
                state.Current = _itemIsValueType
                    ? SourceValue.UnsafeFromValueReference(ref span[state.Index])
                    : SourceValue.FromReferenceTypeOrBoxedValue(span[state.Index]);
                return true;
            }
            return false;
        }

        var enumerator = (IEnumerator<TItem>)state.SourceEnumerator;

        if (enumerator.MoveNext())
        {
            if (_itemIsValueType)
            {
                // This is 2 boxes for value types but it's the best we can do at this time with in-place compilation

                ValueBox box = state.ValueBox as ValueBox;
                // One box per enumeration is reused, so each item overwrites it and a previously
                // returned Current then reads the new value.
                if (box == null)
                {
                    box = new ValueBox { _value = enumerator.Current };
                    state.ValueBox = box;
                }
                else
                {
                    box._value = enumerator.Current;
                }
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
