// Stand-in for the engine's UnityEngine.Transform: the parent/child hierarchy and the local position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Transform
    {
        readonly List<Transform> m_Children = new List<Transform>();
        Transform m_Parent;

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get => m_Parent;
            set
            {
                m_Parent?.m_Children.Remove(this);
                m_Parent = value;
                value?.m_Children.Add(this);
            }
        }

        public int childCount => m_Children.Count;

        public Transform GetChild(int index) => m_Children[index];

        public bool IsChildOf(Transform parent)
        {
            for (var t = this; t != null; t = t.m_Parent)
                if (t == parent)
                    return true;
            return false;
        }

        /// <summary>
        /// includeInactive is ignored and only Transforms that are themselves a T are gathered;
        /// Unity returns every T component on this GameObject and its children.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) where T : Component
        {
            result.Clear();
            Collect(this, result);
        }

        static void Collect<T>(Transform transform, List<T> result) where T : Component
        {
            if (transform is T component)
                result.Add(component);
            foreach (var child in transform.m_Children)
                Collect(child, result);
        }
    }
}
