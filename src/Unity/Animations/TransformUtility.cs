using UnityEngine;

namespace Unity.Animations
{
    static class TransformUtility
    {
        /// <summary>
        /// Computes the relative path from a target transform to a root transform.
        ///
        /// The path is made of the transform names from below the root down to the target, joined by '/'.
        /// Taking the following hierarchy:
        /// R
        /// -- A
        /// -- B
        /// ---- C
        /// ------ D
        ///
        /// path(C, R) = "B/C"
        /// path(D, R) = "B/C/D"
        /// path(A, A) = ""
        /// If the root is not an ancestor of the target, the path goes up to the top of the hierarchy.
        /// </summary>
        /// <param name="target">Target transform</param>
        /// <param name="root">Root transform</param>
        /// <returns>Relative path without the root transform name</returns>
        public static string ComputeRelativePath(Transform target, Transform root)
        {
            // Target is the Root. Bind the root entity to the root transform.
            if (target == root)
            {
                return string.Empty;
            }

            // When target differs from root, the target's own name is always the last path
            // element.
            var path = target.name;
            var currentTransform = target.parent;
            // Stops at root or at the top of the hierarchy. If root is not an ancestor, the path
            // includes the topmost transform's name.
            while (currentTransform != root && currentTransform != null)
            {
                // prepend element to the path: currentTransform.name + "/" + path;
                path = currentTransform.name + '/' + path;
                // Example: for D under R/B/C, the loop prepends C and then B, stops at R, and
                // yields "B/C/D".
                currentTransform = currentTransform.parent;
            }

            return path;
        }
    }
}
