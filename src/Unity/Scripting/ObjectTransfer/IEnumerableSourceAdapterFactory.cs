/*
 * Creates an enumerable source adapter for a given collection type; Default holds a shared,
 * settable instance.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    internal interface IEnumerableSourceAdapterFactory
    {
        IEnumerableSourceAdapter CreateFor(Type collectionType);

        internal static IEnumerableSourceAdapterFactory Default { get; set; }
    }
}
