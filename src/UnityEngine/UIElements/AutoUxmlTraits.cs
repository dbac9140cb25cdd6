/*
 * Builds UXML traits for element type T by reflection. The constructor scans T's attributes and
 * nested objects, stopping at VisualElement, and picks a traits object for inherited attributes
 * from the nearest ancestor class. The description getters yield the ancestor traits' entries
 * first, then T's own. Init runs the ancestor traits before applying T's bindings, so T's values
 * are written last.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine.UIElements
{
    class AutoUxmlTraits<T> : UxmlTraits where T : VisualElement, new()
    {
        readonly List<AutoUxmlSerializationHelper.AttributeBinding> m_AttributeBindings;
        readonly List<AutoUxmlSerializationHelper.NestedObjectBinding> m_NestedObjectBindings;
        readonly UxmlTraits m_BaseChainTraits;

        public AutoUxmlTraits()
        {
            m_AttributeBindings = new List<AutoUxmlSerializationHelper.AttributeBinding>();
            m_BaseChainTraits = FindBaseChainTraits(typeof(T));
            canHaveAnyAttribute = false;

            AutoUxmlSerializationHelper.ScanAttributes(typeof(T), typeof(VisualElement), m_AttributeBindings);
            m_NestedObjectBindings = AutoUxmlSerializationHelper.CreateNestedObjectBindings(typeof(T), typeof(VisualElement));

            // When the scan finds no attribute bindings, the traits accept any attribute instead
            // of limiting the bag to described ones.
            if (m_AttributeBindings.Count == 0)
                canHaveAnyAttribute = true;
        }

        /// <summary>
        /// Walks upward from T's base class and stops before VisualElement. It instantiates the
        /// first non-abstract nested type named UxmlTraits that derives from UxmlTraits. If
        /// construction throws, it logs a warning and leaves the loop without trying further
        /// ancestors. In that case, or when no ancestor has such a type, it falls back to
        /// VisualElement.UxmlTraits.
        /// </summary>
        static UxmlTraits FindBaseChainTraits(Type elementType)
        {
            var baseClass = elementType.BaseType;
            while (baseClass != null && baseClass != typeof(VisualElement))
            {
                var nestedTraitsType = baseClass.GetNestedType("UxmlTraits", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if (nestedTraitsType != null && !nestedTraitsType.IsAbstract && typeof(UxmlTraits).IsAssignableFrom(nestedTraitsType))
                {
                    try
                    {
                        return (UxmlTraits)Activator.CreateInstance(nestedTraitsType);
                    }
                    catch (Exception e)
                    {
                        Debug.LogWarning($"[UI Toolkit] Failed to create base UxmlTraits '{nestedTraitsType.FullName}' for [UxmlElement] type '{elementType.FullName}': {e.Message}");
                        break;
                    }
                }
                baseClass = baseClass.BaseType;
            }
            return new VisualElement.UxmlTraits();
        }

        public override IEnumerable<UxmlAttributeDescription> uxmlAttributesDescription
        {
            get
            {
                foreach (var desc in m_BaseChainTraits.uxmlAttributesDescription)
                    yield return desc;
                foreach (var binding in m_AttributeBindings)
                    yield return binding.description;
            }
        }

        /// <summary>
        /// Child element descriptions come only from the ancestor traits, because T's scan adds
        /// none.
        /// </summary>
        public override IEnumerable<UxmlChildElementDescription> uxmlChildElementsDescription
        {
            get
            {
                foreach (var desc in m_BaseChainTraits.uxmlChildElementsDescription)
                    yield return desc;
            }
        }

        [UnityEngine.Internal.ExcludeFromDocs]
        public override IEnumerable<UxmlNestedObjectDescription> uxmlNestedObjectsDescription
        {
            get
            {
                foreach (var desc in m_BaseChainTraits.uxmlNestedObjectsDescription)
                    yield return desc;
                foreach (var desc in AutoUxmlSerializationHelper.GetNestedObjectDescriptions(m_NestedObjectBindings))
                    yield return desc;
            }
        }

        public override void Init(VisualElement ve, IUxmlAttributes bag, CreationContext cc)
        {
            // The ancestor traits run first, so T's attribute and nested-object bindings are
            // applied after them.
            m_BaseChainTraits.Init(ve, bag, cc);
            AutoUxmlSerializationHelper.ApplyAttributes(m_AttributeBindings, bag, cc, ve);
            AutoUxmlSerializationHelper.ApplyNestedObjects(m_NestedObjectBindings, ve, bag, cc);
        }
    }
}
