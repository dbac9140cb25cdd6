using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Makes a strategy handler for each closed type of the generic type it is registered for.
    /// </summary>
    internal interface ITypeStrategyHandlerFactory
    {
        ITypeTransferStrategyHandler CreateFor(Type genericType);
    }

    /// <summary>
    /// The per-type services of one transfer: field transfers, field catalogs, collection source
    /// adapters and the strategy handlers of generic types. Each is made once per type.
    /// </summary>
    internal sealed class TypeSpecificServiceProvider
    {
        readonly ConcurrentDictionary<Type, ITypeStrategyHandlerFactory> _strategyHandlerFactories = new();
        readonly ConcurrentDictionary<Type, IFieldTransfers> _fieldTransfers = new();
        readonly ConcurrentDictionary<Type, ReflectionTransferFieldCatalog> _fieldCatalogs = new();
        readonly ConcurrentDictionary<Type, IEnumerableSourceAdapter> _enumerableSourceAdapters = new();

        public TypeSpecificServiceProvider()
        {
            BCLCollectionsTransferStrategyHandlers.RegisterDefaultHandlers(this);
            KeyValuePairTransferStrategyHandlers.RegisterDefaultHandlers(this);
        }

        internal static class CollectionHelper
        {
            /// <summary>
            /// A collection is a type with a generic list interface: an array, a List&lt;T&gt; or
            /// any other IList&lt;T&gt;. collectionType is that interface, whose type argument is the
            /// item type.
            /// </summary>
            public static bool IsCollection(Type type, out Type collectionType)
            {
                collectionType = FindGenericInterface(type, typeof(IList<>));
                return collectionType != null;
            }

            internal static Type FindGenericInterface(Type type, Type genericInterface)
            {
                if (type.IsInterface && type.IsGenericType && type.GetGenericTypeDefinition() == genericInterface)
                    return type;
                foreach (var iface in type.GetInterfaces())
                {
                    if (iface.IsGenericType && iface.GetGenericTypeDefinition() == genericInterface)
                        return iface;
                }
                return null;
            }
        }

        public bool TryRegisterStrategyHandlerFactory(Type genericTypeDefinition, ITypeStrategyHandlerFactory factory)
        {
            return _strategyHandlerFactories.TryAdd(genericTypeDefinition, factory);
        }

        public bool TryResolveStrategyHandler(Type type, out ITypeTransferStrategyHandler handler)
        {
            if (type.IsConstructedGenericType && _strategyHandlerFactories.TryGetValue(type.GetGenericTypeDefinition(), out var factory))
            {
                handler = factory.CreateFor(type);
                return true;
            }

            handler = null;
            return false;
        }

        /// <summary>
        /// How values of an updated type get their contents: item by item for a type with a
        /// generic collection interface, by type mapping for System.Type, field by field otherwise.
        /// Primitives, strings and enums have no field transfers and give null.
        /// </summary>
        public IFieldTransfers GetFieldTransfers(Type type, bool isExplicitSerializeReference, TransferContext context)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
                return null;

            return _fieldTransfers.GetOrAdd(type, static (t, ctx) =>
            {
                if (typeof(Type).IsAssignableFrom(t))
                    return new SystemTypeTransfer();

                var collectionInterface = CollectionHelper.FindGenericInterface(t, typeof(ICollection<>));
                if (collectionInterface != null)
                    return (IFieldTransfers)Activator.CreateInstance(typeof(CollectionTransfer<>).MakeGenericType(collectionInterface.GenericTypeArguments[0]), t, ctx);

                return new ReflectionBasedTransfer(t, ctx);
            }, context);
        }

        public ReflectionTransferFieldCatalog GetFieldTransferCatalog(Type type, TransferContext context)
        {
            return _fieldCatalogs.GetOrAdd(type, ReflectionTransferFieldCatalog.Create);
        }

        public IEnumerableSourceAdapter GetEnumerableSourceAdapterForCollectionType(Type collectionType)
        {
            return _enumerableSourceAdapters.GetOrAdd(collectionType, static t => IEnumerableSourceAdapterFactory.Default.CreateFor(t));
        }

        /// <summary>
        /// A System.Type value becomes its updated type.
        /// </summary>
        sealed class SystemTypeTransfer : IFieldTransfers
        {
            public void TransferFields(SourceValue source, TargetValue target, TransferContext transferContext, bool reuseSourceInstance)
            {
                target.Set(transferContext.TypeMapService.TryGetUpdatedType((Type)source.GetObject()));
            }
        }
    }
}
