namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Walks the items of one collection type held in a source value.
    /// </summary>
    internal interface IEnumerableSourceAdapter
    {
        /// <summary>
        /// False, with -1, when the count is not known without walking the items.
        /// </summary>
        bool TryGetCount(SourceValue collectionValue, out int count);

        SourceValueEnumerator GetEnumerator(SourceValue collectionValue);
    }

    /// <summary>
    /// Marks adapters whose collections keep their items of type T in contiguous storage.
    /// </summary>
    internal interface IEnumerableSpanAccess<T>
    {
    }
}
