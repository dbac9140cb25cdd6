// Stand-in for the engine's UnityEngine.Component lookups: the GameObject a component sits on and the component searches on it, its children and its parents.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component
    {
        /// <summary>
        /// This stub lets the setter be used internally, while Unity's gameObject is read-only.
        /// </summary>
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// When no GameObject is set, this stub returns the component itself if it is a T, while in
        /// Unity every component is attached to a GameObject.
        /// </summary>
        public T GetComponent<T>() => gameObject != null ? gameObject.GetComponent<T>() : this is T self ? self : default;

        public bool TryGetComponent<T>(out T component)
        {
            component = GetComponent<T>();
            return component != null;
        }

        public void GetComponents<T>(List<T> results) => gameObject?.GetComponents(results);

        public void GetComponents(Type type, List<Component> results) => gameObject?.GetComponents(type, results);

        public void GetComponentsInChildren<T>(List<T> results)
        {
            results.Clear();
            CollectInChildren(transform, results);
        }

        static void CollectInChildren<T>(Transform node, List<T> results)
        {
            if (node == null || node.gameObject == null || !node.gameObject.activeInHierarchy)
                return;
            foreach (var component in node.gameObject.m_Components)
                if (component is T match)
                    results.Add(match);
            for (int i = 0; i < node.childCount; i++)
                CollectInChildren(node.GetChild(i), results);
        }

        public T GetComponentInParent<T>()
        {
            for (var node = transform; node != null; node = node.parent)
                if (node.gameObject != null && node.gameObject.activeInHierarchy && node.gameObject.TryGetComponent(out T found))
                    return found;
            return default;
        }
    }
}
