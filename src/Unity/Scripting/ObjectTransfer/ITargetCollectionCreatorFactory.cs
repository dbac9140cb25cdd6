/*
 * Creates target collection builders for a given type, with count null when it is unknown;
 * CollectionTransfer uses the shared Default instance.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    internal interface ITargetCollectionCreatorFactory
    {
        ITargetCollectionCreator Create(Type collectionType, int? count);

        internal static ITargetCollectionCreatorFactory Default { get; set; }
    }
}
