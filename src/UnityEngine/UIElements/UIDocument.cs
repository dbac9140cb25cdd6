using System;
using UnityEngine.Serialization;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Delegate for UI reload callbacks.
    /// </summary>
    public delegate void UIReloadCallback(PanelRenderer panelRenderer, VisualElement rootElement);

    /// <summary>
    /// Delegate for UI reload callbacks with version number.
    /// </summary>
    public delegate void VersionedUIReloadCallback(PanelRenderer panelRenderer, VisualElement rootElement, int version);
}
