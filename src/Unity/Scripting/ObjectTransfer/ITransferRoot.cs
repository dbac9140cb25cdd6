namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// An object the transfer starts from. The updated object is null until one is set.
    /// </summary>
    internal interface ITransferRoot
    {
        object GetOriginalObject();
        object GetUpdatedObject();
        void SetUpdatedObject(object obj);
    }
}
