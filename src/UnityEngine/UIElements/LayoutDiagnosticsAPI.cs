/*
 * Walks a visual element tree and runs each registered layout rule on every displayed element,
 * collecting LayoutDiagnostic records. The rule list is static and shared by all callers: it
 * starts with one built-in rule, and RegisterRule and UnregisterRule add or remove rules.
 * LayoutDiagnostic is an immutable record of one finding tied to its element.
 */
using System.Collections.Generic;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Bindings;
using UnityEngine.Pool;
using UnityEngine.UIElements.UIR;

namespace UnityEngine.UIElements
{
    [VisibleToOtherModules("UnityEditor.UIElementsModule")]
    internal readonly struct LayoutDiagnostic
    {
        public string ruleId { get; }
        public LayoutDiagnosticSeverity severity { get; }
        public string title { get; }
        public string description { get; }
        public string action { get; }
        public string details { get; }
        public VisualElement element { get; }

        /// <summary>
        /// details is optional and defaults to null; the other values are stored as given.
        /// </summary>
        public LayoutDiagnostic(
            string ruleId,
            LayoutDiagnosticSeverity severity,
            string title,
            string description,
            string action,
            VisualElement element,
            string details = null)
        {
            this.ruleId = ruleId;
            this.severity = severity;
            this.title = title;
            this.description = description;
            this.action = action;
            this.details = details;
            this.element = element;
        }
    }

    [VisibleToOtherModules("UnityEditor.UIElementsModule")]
    internal static class LayoutDiagnostics
    {
        /// <summary>
        /// Shared rule list, starting with a single built-in rule.
        /// </summary>
        [AutoStaticsCleanupOnCodeReload]
        static readonly List<ILayoutDiagnosticRule> s_Rules = new()
        {
            new SingleFlexChildOptimizationBugRule()
        };

        public static IReadOnlyList<ILayoutDiagnosticRule> rules => s_Rules;

        public static void RegisterRule(ILayoutDiagnosticRule rule)
        {
            if (rule == null)
                throw new System.ArgumentNullException(nameof(rule));

            // A rule already in the list (by Equals) is not added again, so it runs only once per
            // element.
            if (!s_Rules.Contains(rule))
                s_Rules.Add(rule);
        }

        public static bool UnregisterRule(ILayoutDiagnosticRule rule)
        {
            return s_Rules.Remove(rule);
        }

        public static List<LayoutDiagnostic> Analyze(VisualElement root)
        {
            var diagnostics = new List<LayoutDiagnostic>();
            // Allocates a new list on each call; the overload that takes an output list lets
            // callers reuse one.
            Analyze(root, diagnostics);
            return diagnostics;
        }

        public static void Analyze(VisualElement root, List<LayoutDiagnostic> output)
        {
            // A null root produces no diagnostics instead of throwing.
            if (root == null)
                return;

            AnalyzeRecursive(root, output);
        }

        static void AnalyzeRecursive(VisualElement element, List<LayoutDiagnostic> output)
        {
            // Recursion stops at a hidden element, so neither it nor any of its descendants is
            // analyzed.
            if (element.resolvedStyle.display == DisplayStyle.None)
                return;

            // Rules run in list order on each element before its children, giving depth-first
            // pre-order output.
            for (int i = 0, count = s_Rules.Count; i < count; ++i)
            {
                s_Rules[i].Analyze(element, output);
            }

            // hierarchy lists the element's physical children, regardless of any content
            // container.
            var hierarchy = element.hierarchy;
            int childCount = hierarchy.childCount;
            for (int i = 0; i < childCount; ++i)
            {
                AnalyzeRecursive(hierarchy[i], output);
            }
        }
    }
}
