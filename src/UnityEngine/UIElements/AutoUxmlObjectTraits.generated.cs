/*
 * Builds the attribute and nested-object bindings for T once, in the constructor, through
 * AutoUxmlSerializationHelper. Those bindings then serve two uses: describing what UXML T accepts,
 * and filling a new T in Init. Init works on a boxed copy so the helpers can write into value
 * types, then copies the result back into obj.
 */
using System.Collections.Generic;
using UnityEngine.Scripting;

namespace UnityEngine.UIElements
{
    internal class AutoUxmlObjectTraits<T> : UxmlObjectTraits<T> where T : new()
    {
        readonly List<AutoUxmlSerializationHelper.AttributeBinding> m_AttributeBindings;
        readonly List<AutoUxmlSerializationHelper.NestedObjectBinding> m_NestedObjectBindings;

        public AutoUxmlObjectTraits()
        {
            m_AttributeBindings = new List<AutoUxmlSerializationHelper.AttributeBinding>();
            canHaveAnyAttribute = false;
            AutoUxmlSerializationHelper.ScanAttributes(typeof(T), null, m_AttributeBindings);

            m_NestedObjectBindings = AutoUxmlSerializationHelper.CreateNestedObjectBindings(typeof(T), null);

            // When the scan finds no attribute bindings, the traits accept any attribute instead
            // of rejecting them all.
            if (m_AttributeBindings.Count == 0)
                canHaveAnyAttribute = true;
        }

        public override IEnumerable<UxmlAttributeDescription> uxmlAttributesDescription
        {
            get
            {
                foreach (var binding in m_AttributeBindings)
                    yield return binding.description;
            }
        }

        [UnityEngine.Internal.ExcludeFromDocs]
        public override IEnumerable<UxmlNestedObjectDescription> uxmlNestedObjectsDescription
        {
            get
            {
                foreach (var desc in AutoUxmlSerializationHelper.GetNestedObjectDescriptions(m_NestedObjectBindings))
                    yield return desc;
            }
        }

        public override void Init(ref T obj, IUxmlAttributes bag, CreationContext cc)
        {
            object boxedTarget = obj;
            AutoUxmlSerializationHelper.ApplyAttributes(m_AttributeBindings, bag, cc, boxedTarget);
            AutoUxmlSerializationHelper.ApplyNestedObjects(m_NestedObjectBindings, boxedTarget, bag, cc);
            // Unboxing back into obj carries the helpers' writes out when T is a struct; for a
            // class it is the same reference.
            obj = (T)boxedTarget;
        }
    }
}
