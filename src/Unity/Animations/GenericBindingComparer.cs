using System.Collections.Generic;
using UnityEngine.Animations;

namespace Unity.Animations
{
    /// <summary>
    /// Within the same binding group, ties are broken by transform path hash, then property name
    /// hash, type ID, custom type ID and script entity ID. Bindings equal on all of these compare
    /// as 0.
    /// </summary>
    struct GenericBindingComparer
        : IComparer<GenericBinding>
    {
        public int Compare(GenericBinding x, GenericBinding y)
        {
            // Comparing by the binding order first: continuous properties, then discrete bindings, then object references.
            var order = GetBindingOrder(x).CompareTo(GetBindingOrder(y));

            if (order != 0)
            {
                return order;
            }

            // Comparing further information depending on their types.
            var comparison = x.transformPathHash.CompareTo(y.transformPathHash);

            if (comparison != 0)
            {
                return comparison;
            }

            comparison = x.propertyNameHash.CompareTo(y.propertyNameHash);

            if (comparison != 0)
            {
                return comparison;
            }

            comparison = x.typeID.CompareTo(y.typeID);

            if (comparison != 0)
            {
                return comparison;
            }

            comparison = x.customTypeID.CompareTo(y.customTypeID);

            if (comparison != 0)
            {
                return comparison;
            }

            return x.scriptEntityId.CompareTo(y.scriptEntityId);
        }

        /// <summary>
        /// A binding flagged both as object reference and as discrete ranks as an object reference,
        /// because that check runs first.
        /// </summary>
        static int GetBindingOrder(GenericBinding binding)
        {
            // Object reference bindings always at the end.
            if (binding.isObjectReference)
            {
                return 2;
            }

            // Discrete bindings after the continuous properties.
            if (binding.isDiscrete)
            {
                return 1;
            }

            return 0;
        }
    }
}
