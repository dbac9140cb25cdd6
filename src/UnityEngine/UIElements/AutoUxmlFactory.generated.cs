/*
 * Factory for VisualElement type T whose UXML attributes come from AutoUxmlTraits<T>.
 */
using UnityEngine.Scripting;

namespace UnityEngine.UIElements
{
    internal class AutoUxmlFactory<T> : UxmlFactory<T, AutoUxmlTraits<T>> where T : VisualElement, new() {}
}
