// Stand-in for the uGUI package's UnityEngine.UI.ObjectPool (the fork's form: an optional create function, a pre-filled count and a cap on the objects kept) and ListPool.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    internal class ObjectPool<T> where T : new()
    {
        readonly Stack<T> m_Stack = new Stack<T>();
        readonly UnityAction<T> m_ActionOnGet;
        readonly UnityAction<T> m_ActionOnRelease;
        readonly Func<T> m_ActionOnCreate;
        int m_MaxCount = int.MaxValue;

        public ObjectPool(UnityAction<T> actionOnGet, UnityAction<T> actionOnRelease, Func<T> actionOnCreate = null)
        {
            m_ActionOnGet = actionOnGet;
            m_ActionOnRelease = actionOnRelease;
            m_ActionOnCreate = actionOnCreate;
        }

        T Create() => m_ActionOnCreate != null ? m_ActionOnCreate() : new T();

        // Fills the pool up to count idle objects, within the cap.
        public void InitCount(int count)
        {
            while (m_Stack.Count < Math.Min(count, m_MaxCount))
                m_Stack.Push(Create());
        }

        // Caps the idle objects kept; a release beyond the cap drops the object.
        public void SetMaxCount(int count)
        {
            m_MaxCount = count;
            while (m_Stack.Count > m_MaxCount)
                m_Stack.Pop();
        }

        public T Get()
        {
            T element = m_Stack.Count == 0 ? Create() : m_Stack.Pop();
            m_ActionOnGet?.Invoke(element);
            return element;
        }

        public void Release(T element)
        {
            if (m_Stack.Count > 0 && ReferenceEquals(m_Stack.Peek(), element))
                Debug.LogError("Internal error. Trying to destroy object that is already released to pool.");
            m_ActionOnRelease?.Invoke(element);
            if (m_Stack.Count < m_MaxCount)
                m_Stack.Push(element);
        }
    }

    internal static class ListPool<T>
    {
        static readonly ObjectPool<List<T>> s_ListPool = new ObjectPool<List<T>>(null, l => l.Clear());

        public static List<T> Get() => s_ListPool.Get();

        public static void Release(List<T> toRelease) => s_ListPool.Release(toRelease);
    }
}
