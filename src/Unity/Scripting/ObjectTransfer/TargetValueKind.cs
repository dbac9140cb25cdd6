/*
 * Distinguishes three kinds of transfer target: the root, object references and value-type
 * references.
 */
namespace Unity.Scripting.ObjectTransfer
{
    internal enum TargetValueKind
    {
        TransferRoot,
        ObjectReference,
        ValueTypeReference,
    }
}
