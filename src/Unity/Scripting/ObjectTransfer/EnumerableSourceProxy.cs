/*
 * Pairs a source collection with the adapter that knows how to walk it. GetEnumerator passes the
 * stored collection to that adapter, which returns the SourceValueEnumerator that
 * CollectionTransfer loops over.
 */
namespace Unity.Scripting.ObjectTransfer
{
    internal ref struct EnumerableSourceProxy
    {
        public EnumerableSourceProxy(SourceValue collection, IEnumerableSourceAdapter enumerableSourceAdapter)
        {
            _collection = collection;
            _enumerableSourceAdapter = enumerableSourceAdapter;
        }

        private SourceValue _collection;

        private IEnumerableSourceAdapter _enumerableSourceAdapter;

        public SourceValueEnumerator GetEnumerator()
        {
            return _enumerableSourceAdapter.GetEnumerator(_collection);
        }
    }
}
