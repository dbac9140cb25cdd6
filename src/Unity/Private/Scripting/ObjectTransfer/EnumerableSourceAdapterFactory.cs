/*
 * Builds the enumerable adapter for a runtime collection type by finding its IEnumerable<T>
 * interface and closing the struct or class adapter over the collection and item types. The module
 * initializer installs this factory as the default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

internal class EnumerableSourceAdapterFactory : IEnumerableSourceAdapterFactory
{
    public IEnumerableSourceAdapter CreateFor(Type collectionType)
    {
        foreach (Type iface in collectionType.GetInterfaces())
        {
            if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IEnumerable<>))
            {
                Type itemType = iface.GetGenericArguments()[0];
                Type adapterType = (collectionType.IsValueType
                    ? typeof(EnumerableStructSourceAdapter<,>)
                    : typeof(EnumerableClassSourceAdapter<,>)).MakeGenericType(collectionType, itemType);

                // The adapter takes no constructor arguments, and its per-type setup runs in its
                // static constructor.
                return (IEnumerableSourceAdapter)Activator.CreateInstance(adapterType)!;
            }
        }

        // Reached only when the type implements no generic IEnumerable<>.
        throw new InvalidOperationException($"No suitable adapter found for type {collectionType}");
    }

    [ModuleInitializer]
    internal static void Register()
    {
        IEnumerableSourceAdapterFactory.Default = new EnumerableSourceAdapterFactory();
    }
}
