using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

/// <summary>
/// Defines a source transfer root.
/// </summary>
internal class SourceTransferRoot(ulong instanceId, object instance) : ITransferRoot
{
    public ulong InstanceId { get; } = instanceId;

    public object Instance { get; private set; } = instance;

    public bool IsUpdated { get; private set; }

    public object GetOriginalObject()
    {
        return Instance;
    }

    /// <summary>
    /// Original and updated object share Instance, so once SetUpdatedObject runs the original
    /// reference is gone. Before that there is no updated object.
    /// </summary>
    public object GetUpdatedObject()
    {
        return IsUpdated ? Instance : null;
    }

    public void SetUpdatedObject(object obj)
    {
        Instance = obj;
        // Nothing clears this flag.
        IsUpdated = true;
    }

    public override string ToString()
    {
        return $"{InstanceId} : {Instance?.GetType().Name ?? "<null>"} : updated {IsUpdated}";
    }
}
