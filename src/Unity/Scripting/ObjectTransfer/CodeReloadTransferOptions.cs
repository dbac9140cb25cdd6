namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// NoTransfer on a type falls back to the default resolution; see TransferStrategyResolver.
    /// </summary>
    internal enum CodeReloadTypeTransferOptions
    {
        AlwaysTransfer,
        NoPolymorphicReferences,
        NoTransfer,
    }

    /// <summary>
    /// Per field: AlwaysTransfer recreates the value, NoPolymorphicReferences reuses it, and
    /// NoTransfer leaves the field out of the transfer.
    /// </summary>
    internal enum CodeReloadFieldTranferOptions
    {
        AlwaysTransfer,
        NoPolymorphicReferences,
        NoTransfer,
    }
}
