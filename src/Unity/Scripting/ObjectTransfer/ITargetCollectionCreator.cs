namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// How a target collection receives its items.
    /// </summary>
    internal enum InsertionStrategy
    {
        ArrayUnknownCount,
        ArrayKnownCount,
        SpanWriting,
        AddInterface,
    }

    /// <summary>
    /// Builds a new collection one item at a time: BeginAddItem gives the item's slot, EndAddItem
    /// keeps it, and CommitTo stores the finished collection in the target.
    /// </summary>
    internal interface ITargetCollectionCreator
    {
        InsertionStrategy Strategy { get; }
        TargetValue BeginAddItem();
        void EndAddItem();
        void CommitTo(TargetValue targetValue);
    }
}
