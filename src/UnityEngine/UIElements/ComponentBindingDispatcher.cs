/*
 * Routes data-binding reads and writes to a struct component stored on a VisualElement, so callers
 * can work through the non-generic base when they only know the component type at run time. Each
 * component type T has one shared instance. SetUI converts a value and writes it at a sub-path
 * inside the element's stored component, marking the component dirty only when that write
 * succeeds. Read copies the component and reads the sub-path from the copy.
 */
using Unity.Scripting.LifecycleManagement;
namespace UnityEngine.UIElements
{
    public abstract class ComponentBindingDispatcher
    {
        internal abstract bool SetUI<TValue>(ConverterGroup group, VisualElement element, in Unity.Properties.PropertyPath subPath, TValue value, out Unity.Properties.VisitReturnCode returnCode);
        internal abstract bool Read(VisualElement element, in Unity.Properties.PropertyPath subPath, out object value);

        /// <summary>
        /// Because this constructor is internal, only code inside the assembly can derive from the
        /// base class.
        /// </summary>
        internal ComponentBindingDispatcher()
        {
        }
    }
    public sealed class ComponentBindingDispatcher<T> : ComponentBindingDispatcher where T : struct, IVisualElementComponent
    {
        [NoAutoStaticsCleanup]
        public static readonly ComponentBindingDispatcher<T> Instance = new ComponentBindingDispatcher<T>();

        private ComponentBindingDispatcher()
        {
        }

        internal override bool SetUI<TValue>(ConverterGroup group, VisualElement element, in Unity.Properties.PropertyPath subPath, TValue value, out Unity.Properties.VisitReturnCode returnCode)
        {
            // Taken by reference so that TrySetValue writes into the element's stored component
            // rather than into a local copy.
            ref var component = ref element.GetComponent<T>();

            var wrote = ConverterGroup.TrySetValue(group, ref component, subPath, value, out returnCode);
            if (wrote)
                element.MarkComponentDirty<T>();
            return wrote;
        }

        internal override bool Read(VisualElement element, in Unity.Properties.PropertyPath subPath, out object value)
        {
            // A copy is enough here because reading never changes the component.
            var component = element.GetComponent<T>();
            return Unity.Properties.PropertyContainer.TryGetValue(ref component, subPath, out value);
        }
    }
}
