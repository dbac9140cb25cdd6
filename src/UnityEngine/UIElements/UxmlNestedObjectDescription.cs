using System;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Describes a non-VisualElement nested object.
    /// </summary>
    [UnityEngine.Internal.ExcludeFromDocs]
    public class UxmlNestedObjectDescription
    {
        /// <summary>
        /// The name of the wrapper element containing this object in UXML.
        /// </summary>
        public string uxmlName;

        /// <summary>
        /// The name of the serialized field storing this object.
        /// </summary>
        public string fieldName;

        /// <summary>
        /// The field type (the base type if polymorphic).
        /// </summary>
        public Type fieldType;

        /// <summary>
        /// The set of accepted types (including the base type and subclasses). Null if non-polymorphic.
        /// </summary>
        public Type[] acceptedTypes;
    }
}
