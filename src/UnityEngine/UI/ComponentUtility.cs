/*
 * Looks up components of type T through a list taken from ListPool and returned to it, instead of
 * allocating a new list on each call.
 */
using UnityEngine;

namespace UnityEngine.UI
{
    static class ComponentUtility
    {
        public static T GetComponent<T>(GameObject gameObject)
        {
            var components = ListPool<T>.Get();
            gameObject.GetComponents(components);
            // With no match this returns default(T), which is null for reference types.
            var ret = components.Count > 0 ? components[0] : default(T);
            ListPool<T>.Release(components);
            return ret;
        }

        public static bool HadComponent<T>(GameObject gameObject)
        {
            var components = ListPool<T>.Get();
            gameObject.GetComponents(components);
            var c = components.Count;
            ListPool<T>.Release(components);
            return c > 0;
        }
    }
}
