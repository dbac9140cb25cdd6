using System.Runtime.CompilerServices;

public partial class InputFieldUndoController
{
    /// <summary>
    /// Ends the current run of merged edits, so the next edit starts a new one.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ClearMergeState()
    {
        this.mergeState = default;
    }
}
