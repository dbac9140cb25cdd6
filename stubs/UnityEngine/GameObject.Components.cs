// Stand-in for the engine's UnityEngine.GameObject components and active state: AddComponent (with the RequireComponent types, a RectTransform taking the Transform's place), the component queries, SetActive.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class GameObject
    {
        internal readonly List<Component> m_Components = new List<Component>();
        bool m_ActiveSelf = true;

        public bool activeSelf => m_ActiveSelf;
        public bool activeInHierarchy => m_ActiveSelf && (transform.parent == null || transform.parent.gameObject == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Only the flag changes here; unlike Unity, no OnEnable or OnDisable runs on this object's
        /// or its children's components.
        /// </summary>
        public void SetActive(bool value) => m_ActiveSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var required in new[] { require.m_Type0, require.m_Type1, require.m_Type2 })
                    if (required != null && GetComponent(required) == null)
                        AddComponent(required);
            if (typeof(Transform).IsAssignableFrom(componentType))
                return ReplaceTransform(componentType);
            // The component is only constructed here; unlike Unity, no Awake or OnEnable is called
            // on it.
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.name = name;
            component.gameObject = this;
            component.transform = transform;
            m_Components.Add(component);
            return component;
        }

        Transform ReplaceTransform(Type transformType)
        {
            var old = transform;
            if (old.GetType() == transformType)
                return old;
            var replacement = (Transform)Activator.CreateInstance(transformType, true);
            replacement.name = name;
            replacement.gameObject = this;
            replacement.transform = replacement;
            replacement.localPosition = old.localPosition;
            replacement.localRotation = old.localRotation;
            replacement.localScale = old.localScale;
            replacement.parent = old.parent;
            old.parent = null;
            while (old.childCount > 0)
                old.GetChild(0).parent = replacement;
            m_Components[m_Components.IndexOf(old)] = replacement;
            foreach (var component in m_Components)
                component.transform = replacement;
            transform = replacement;
            return replacement;
        }

        public Component GetComponent(Type type) => m_Components.Find(type.IsInstanceOfType);

        public T GetComponent<T>()
        {
            foreach (var component in m_Components)
                if (component is T match)
                    return match;
            return default;
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (var component in m_Components)
                if (component is T match)
                    results.Add(match);
        }

        public void GetComponents(Type type, List<Component> results)
        {
            results.Clear();
            results.AddRange(m_Components.FindAll(type.IsInstanceOfType));
        }

        internal override void DestroyObject()
        {
            base.DestroyObject();
            foreach (var component in m_Components)
                component.DestroyObject();
            while (transform.childCount > 0)
                transform.GetChild(0).gameObject.DestroyObject();
            transform.parent = null;
        }
    }
}
