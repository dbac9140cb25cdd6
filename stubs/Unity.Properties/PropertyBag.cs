// Stand-in for the engine's properties package (Unity.Properties): the property-bag registry and the bag kinds the UIElements code declares and registers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Unity.Properties
{
    public static class PropertyBag
    {
        static readonly ConcurrentDictionary<Type, object> s_Bags = new ConcurrentDictionary<Type, object>();

        public static bool Exists<TContainer>() => s_Bags.ContainsKey(typeof(TContainer));

        public static PropertyBag<TContainer> GetPropertyBag<TContainer>()
            => s_Bags.TryGetValue(typeof(TContainer), out var bag) ? (PropertyBag<TContainer>)bag : null;

        // The first bag registered for a container type stays.
        public static void Register<TContainer>(PropertyBag<TContainer> propertyBag) => s_Bags.TryAdd(typeof(TContainer), propertyBag);
    }

    public abstract class PropertyBag<TContainer>
    {
    }

    public abstract class ContainerPropertyBag<TContainer> : PropertyBag<TContainer>
    {
        readonly Dictionary<string, object> m_Properties;

        protected ContainerPropertyBag(int capacity)
        {
            m_Properties = new Dictionary<string, object>(capacity);
        }

        protected void AddProperty<TValue>(Property<TContainer, TValue> property) => m_Properties.Add(property.Name, property);
    }

    public class IndexedCollectionPropertyBag<TList, TElement> : PropertyBag<TList> where TList : IList<TElement>
    {
    }
}
