/*
 * Creates a TargetCollectionCreator for a runtime collection type, taking the item type from its
 * ICollection<T> interface. The module initializer registers this factory as the default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer;

internal class TargetCollectionCreatorFactory : ITargetCollectionCreatorFactory
{
    public ITargetCollectionCreator Create(Type collectionType, int? count)
    {
        Type collectionInterfaceType = null;
        // The first ICollection<> returned by GetInterfaces decides the item type; arrays qualify
        // because TItem[] implements ICollection<TItem>.
        foreach (Type iface in collectionType.GetInterfaces())
        {
            if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(ICollection<>))
            {
                collectionInterfaceType = iface;
                break;
            }
        }

        if (collectionInterfaceType == null)
        {
            throw new InvalidOperationException($"Type {collectionType} does not implement ICollection<T>.");
        }

        Type targetCollectionCreatorType = typeof(TargetCollectionCreator<,>).MakeGenericType(collectionType, collectionInterfaceType.GenericTypeArguments[0]);
        // count is forwarded to the creator's constructor, where null selects the strategies that
        // grow the collection one item at a time.
        return (ITargetCollectionCreator)Activator.CreateInstance(targetCollectionCreatorType, count);
    }

    [ModuleInitializer]
    internal static void Initialize()
    {
        ITargetCollectionCreatorFactory.Default = new TargetCollectionCreatorFactory();
    }
}
