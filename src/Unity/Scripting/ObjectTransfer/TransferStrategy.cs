namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// What to do with one value. The numbers match TypeTransferStrategy for the shared names,
    /// because type-level results are cast to this enum, and a higher number is the stricter choice.
    /// </summary>
    internal enum InstanceTransferStrategy
    {
        ReuseInstance = 0,
        ReuseInstanceAndTransferReferences = 2,
        CreateInstanceAndTransferMembers = 3,
        NoTransfer = 4,
    }

    /// <summary>
    /// What to do with every value of a type. InstanceDependent defers to each instance, and
    /// InspectMembers is the type-level name of ReuseInstanceAndTransferReferences.
    /// </summary>
    internal enum TypeTransferStrategy
    {
        ReuseInstance = 0,
        InstanceDependent = 1,
        InspectMembers = 2,
        CreateInstanceAndTransferMembers = 3,
        NoTransfer = 4,
    }
}
