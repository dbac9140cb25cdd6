/*
 * An immutable record of one change to a bound collection: the kind of change, the index where it
 * starts and how many items it covers. Each factory method builds one kind. The one-argument
 * overloads go through the two-argument constructor, which sets count to 1. Cleared instead passes
 * -1 for both index and count, because a clear has no single position.
 */
namespace UnityEngine.UIElements
{
    internal readonly struct BindableCollectionChangedEventArgs
    {
        public enum ChangeType
        {
            Added,
            Removed,
            Inserted,
            Replaced,
            Cleared
        }

        readonly ChangeType m_ChangeType;
        readonly int m_Index;
        readonly int m_Count;

        public static BindableCollectionChangedEventArgs Added(int index) => new BindableCollectionChangedEventArgs(ChangeType.Added, index);

        public static BindableCollectionChangedEventArgs Added(int index, int count) => new BindableCollectionChangedEventArgs(ChangeType.Added, index, count);

        public static BindableCollectionChangedEventArgs Inserted(int index) => new BindableCollectionChangedEventArgs(ChangeType.Inserted, index);

        public static BindableCollectionChangedEventArgs Inserted(int index, int count) => new BindableCollectionChangedEventArgs(ChangeType.Inserted, index, count);

        public static BindableCollectionChangedEventArgs Replaced(int index) => new BindableCollectionChangedEventArgs(ChangeType.Replaced, index);

        public static BindableCollectionChangedEventArgs Replaced(int index, int count) => new BindableCollectionChangedEventArgs(ChangeType.Replaced, index, count);

        public static BindableCollectionChangedEventArgs Removed(int index) => new BindableCollectionChangedEventArgs(ChangeType.Removed, index);

        public static BindableCollectionChangedEventArgs Removed(int index, int count) => new BindableCollectionChangedEventArgs(ChangeType.Removed, index, count);

        /// <summary>
        /// Index and count are both -1 here, so a reader must check changeType before treating them
        /// as a position or length.
        /// </summary>
        public static BindableCollectionChangedEventArgs Cleared() => new BindableCollectionChangedEventArgs(ChangeType.Cleared, -1, -1);

        public ChangeType changeType => m_ChangeType;

        public int index => m_Index;

        public int count => m_Count;

        /// <summary>
        /// Defaults count to 1, so Added(5) and Added(5, 1) describe the same change: one item at
        /// index 5.
        /// </summary>
        public BindableCollectionChangedEventArgs(ChangeType changeType, int index) : this(changeType, index, 1)
        {
        }

        public BindableCollectionChangedEventArgs(ChangeType changeType, int index, int count)
        {
            m_ChangeType = changeType;
            m_Index = index;
            m_Count = count;
        }
    }
}
