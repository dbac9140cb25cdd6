/*
 * Forwards UI insight events for named visual elements to UnityEngine.UI.Insights and drops events
 * from elements without a name.
 */
using UnityEngine.Bindings;
using UnityEngine.Pool;
using UnityEngine.UI;
using UnityEngine.UIElements.UIR;

namespace UnityEngine.UIElements
{
    internal static class Insights
    {
        public static bool Enabled => UnityEngine.UI.Insights.Enabled();

        public static void LogEvent(InsightID id, VisualElement source)
        {
            // The event is recorded only under the element name, so null or empty names are
            // skipped.
            if (string.IsNullOrEmpty(source.name))
                return;

            UnityEngine.UI.Insights.LogEvent(id, source.name);
        }
    }
}
