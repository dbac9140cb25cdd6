/*
 * Builds, parses and ranks binding paths of the form ${component:Identity}.field, where the
 * identity names a component type on an element. Format writes such a path and TrySplit takes one
 * apart into its identity and field path. MatchRank scores how closely a component type fits an
 * identity. WarnAmbiguous reports an identity that matches several components, and it reports each
 * identity only once until ClearAmbiguityWarnings empties the set.
 */
using System;
using System.Collections.Generic;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Bindings;

namespace UnityEngine.UIElements
{
    [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
    internal static class ComponentBindingSelector
    {
        internal const string k_Prefix = "${component:";

        internal const char k_Suffix = '}';

        [AutoStaticsCleanupOnCodeReload]
        static readonly HashSet<string> s_AmbiguousIdentitiesWarned = new HashSet<string>();

        /// <summary>
        /// Returns 2 for an exact full-name match, 1 for a short-name match, and 0 for no match, a
        /// null type or an empty identity, so a caller can prefer the qualified match. The
        /// comparison is ordinal, so letter case must match too.
        /// </summary>
        [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        internal static int MatchRank(Type componentType, string identity)
        {
            if (componentType == null || string.IsNullOrEmpty(identity))
                return 0;

            if (string.Equals(componentType.FullName, identity, StringComparison.Ordinal))
                return 2;
            if (string.Equals(componentType.Name, identity, StringComparison.Ordinal))
                return 1;
            return 0;
        }

        internal static string Identity(Type componentType, bool shortNameIsAmbiguous)
        {
            return shortNameIsAmbiguous ? componentType.FullName : componentType.Name;
        }

        [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        internal static string Format(Type componentType, bool shortNameIsAmbiguous, string fieldBindingPath)
        {
            // For a type Health in namespace Game with field path hp, this gives
            // ${component:Health}.hp, or ${component:Game.Health}.hp when the short name is
            // ambiguous.
            return k_Prefix + Identity(componentType, shortNameIsAmbiguous) + k_Suffix + "." + fieldBindingPath;
        }

        [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        internal static bool TrySplit(string bindingPath, out string identity, out string fieldPath)
        {
            identity = null;
            fieldPath = null;
            if (string.IsNullOrEmpty(bindingPath) || !bindingPath.StartsWith(k_Prefix, StringComparison.Ordinal))
                return false;

            // The search starts right after the prefix, and the first '}' it finds ends the
            // identity, so an identity cannot contain '}'.
            var close = bindingPath.IndexOf(k_Suffix, k_Prefix.Length);
            // This rejects a missing '}' (close is -1), an empty identity, a missing dot after '}'
            // and an empty field path. For ${component:A}.x, close is 13 and close + 2 is 15,
            // which is below the length of 16, so the path is accepted.
            if (close <= k_Prefix.Length || close + 2 >= bindingPath.Length || bindingPath[close + 1] != '.')
                return false;

            identity = bindingPath.Substring(k_Prefix.Length, close - k_Prefix.Length);
            fieldPath = bindingPath.Substring(close + 2);
            return true;
        }

        [VisibleToOtherModules("UnityEditor.UIToolkitAuthoringModule")]
        internal static void WarnAmbiguous(string identity)
        {
            // HashSet.Add returns false for an identity it already holds, so each ambiguous
            // identity logs its warning only once until the set is cleared.
            if (s_AmbiguousIdentitiesWarned.Add(identity))
                Debug.LogWarning($"[UI Toolkit] The component data binding selector '{k_Prefix}{identity}{k_Suffix}' is ambiguous: it matches more than one component. The binding is skipped. Use the namespace-qualified " +
                    "component type name to select one.");
        }

        internal static void ClearAmbiguityWarnings()
        {
            s_AmbiguousIdentitiesWarned.Clear();
        }
    }
}
