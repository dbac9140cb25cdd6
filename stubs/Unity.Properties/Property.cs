// Stand-in for the engine's properties package (Unity.Properties): Property<TContainer, TValue>, a named, typed accessor on a container.

namespace Unity.Properties
{
    public abstract class Property<TContainer, TValue>
    {
        public abstract string Name { get; }
        public abstract bool IsReadOnly { get; }
        public abstract TValue GetValue(ref TContainer container);
        public abstract void SetValue(ref TContainer container, TValue value);
    }
}
