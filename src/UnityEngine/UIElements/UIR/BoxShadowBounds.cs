using Unity.Collections;
using UnityEngine.Assertions;

namespace UnityEngine.UIElements.UIR
{
    // Given a visual element, extends the provided bounding rect to encompass any box-shadows.
    internal static class BoxShadowBounds
    {
        /// <summary>
        /// Blur reaches three standard deviations past the shape, with sigma taken as half the blur
        /// radius and never below 0.4. A blur of 10 adds 15 units on each side, and zero blur still
        /// adds 1.2.
        /// </summary>
        const float k_ExtentInSigmas = 3.0f;
        const float k_MinSigma = 0.4f;

        public static Rect EncapsulateOuterShadow(VisualElement ve, Rect bounds)
        {
            BoxShadow shadow = ve.computedStyle.boxShadow;

            // Reject shadows that are not in the "outer" category or have invalid color
            if (shadow.inset || shadow.color.a <= 1e-30f)
                return bounds;

            // Apply the shadow's extra spread to the padding box to estimate the maximum coverage
            Vector2 paddingBoxSize = ve.layoutSize;
            float spreadRadius = shadow.spreadRadius;
            // Offset moves the coverage and spread grows it on each side: size 100x50, offset
            // (2,3), spread 4 gives (-2,-1,108,58). A negative spread can shrink it to nothing.
            Rect maxCoverage = new Rect(shadow.offset.x - spreadRadius, shadow.offset.y - spreadRadius, paddingBoxSize.x + 2 * spreadRadius, paddingBoxSize.y + 2 * spreadRadius);

            // Check size for shadows with a finite size
            if (paddingBoxSize.x <= 1e-30f || paddingBoxSize.y <= 1e-30f ||
                maxCoverage.width <= 1e-30f || maxCoverage.height <= 1e-30f)
                return bounds;

            // Add extra padding to account for blur
            float extent = k_ExtentInSigmas * Mathf.Max(k_MinSigma, shadow.blurRadius * 0.5f);
            Rect outerMostBoundary = new Rect(maxCoverage.x - extent, maxCoverage.y - extent, maxCoverage.width + 2 * extent, maxCoverage.height + 2 * extent);
            return UIRUtility.Encapsulate(bounds, outerMostBoundary);
        }
    }
}
