// Stand-in for the engine's UnityEngine.UI.Insights and InsightID as UI Toolkit's Insights calls them: plain; no insight is collected here, so logging is off.

namespace UnityEngine.UI
{
    internal enum InsightID
    {
    }

    internal static class Insights
    {
        public static bool Enabled() => false;

        public static void LogEvent(InsightID id, string name) { }
    }
}
