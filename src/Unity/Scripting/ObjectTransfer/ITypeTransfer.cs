using System;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// A transfer into values of one updated type.
    /// </summary>
    internal interface ITypeTransfer
    {
        Type TargetType { get; }
    }

    internal interface IFieldTransfers
    {
        /// <summary>
        /// Writes the source's fields into the target; with reuseSourceInstance the source object
        /// itself is the target and only its references are transferred.
        /// </summary>
        void TransferFields(SourceValue source, TargetValue target, TransferContext transferContext, bool reuseSourceInstance);
    }

    internal interface IFieldValueSourceProvider
    {
        bool TryGetSourceField(SourceValue sourceObject, FieldIdentifier identifier, TransferContext transferContext, out SourceValue field);
    }

    /// <summary>
    /// Objects that own native state copy it from their original after the managed fields.
    /// </summary>
    internal interface IRequireNativeTransfer
    {
        IntPtr GetNativePointer();
        void CopyNativeFrom(IntPtr sourceNativePointer);
    }
}
