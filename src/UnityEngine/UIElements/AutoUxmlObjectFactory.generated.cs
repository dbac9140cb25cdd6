/*
 * Factory for UXML objects of any new()-constructible T, configured through
 * AutoUxmlObjectTraits<T>.
 */
using UnityEngine.Scripting;

namespace UnityEngine.UIElements
{
    internal class AutoUxmlObjectFactory<T> : UxmlObjectFactory<T, AutoUxmlObjectTraits<T>> where T : new() {}
}
