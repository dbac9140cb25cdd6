/*
 * Extension methods on the legacy UI Text component. Each one assigns a single property from its
 * argument and does nothing else.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Telbevio.Unity.Runtime {
    /// <summary>
    /// Setters the Arabic patch uses to apply its own label settings.
    /// </summary>
    public static class LegacyTextExtensions {
        /// <summary>
        /// These are plain assignments, so whatever the Text property setter does on assignment
        /// still happens.
        /// </summary>
        public static void TELBEVIOApply_fontSize(this Text label, int value) => label.fontSize = value;
        public static void TELBEVIOApply_alignment(this Text label, TextAnchor value) => label.alignment = value;
        public static void TELBEVIOApply_lineSpacing(this Text label, float value) => label.lineSpacing = value;
        public static void TELBEVIOApply_resizeTextForBestFit(this Text label, bool value) => label.resizeTextForBestFit = value;
        public static void TELBEVIOApply_horizontalOverflow(this Text label, HorizontalWrapMode value) => label.horizontalOverflow = value;
        public static void TELBEVIOApply_verticalOverflow(this Text label, VerticalWrapMode value) => label.verticalOverflow = value;
        public static void TELBEVIOApply_text(this Text label, string value) => label.text = value;
    }
}
