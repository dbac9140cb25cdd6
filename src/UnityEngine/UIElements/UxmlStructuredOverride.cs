/*
 * Serializable data holder that pairs an element id and a path of element ids with a list of
 * property override entries.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Stores overridden property values.
    /// </summary>
    [Serializable]
    internal struct UxmlStructuredOverride
    {
        public int m_ElementId;
        public List<int> m_ElementIdsPath;
        public List<UxmlPropertyEntry> m_PropertyOverrides;
    }
}
