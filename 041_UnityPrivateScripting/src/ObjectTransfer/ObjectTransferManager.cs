using System.Collections.Generic;
using Unity.Private.Scripting.CodeReload;

namespace Unity.Private.Scripting.ObjectTransfer;

/// <summary>
/// Defines an object transfer manager.
/// </summary>
internal class ObjectTransferManager()
{
    /// <summary>
    /// The caller's list is held as given, not copied, so later changes to it show through
    /// TransferRoots.
    /// </summary>
    IList<SourceTransferRoot> _transferRoots;
    public IList<SourceTransferRoot> TransferRoots => _transferRoots;

    public void SetTransferRoots(IList<SourceTransferRoot> transferRoots)
    {
        _transferRoots = transferRoots;
    }

    public void Transfer(CodeReloadContext context)
    {
    }
}
