using System;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Wraps a <see cref="Type"/> so it can be used as a UXML attribute value.
    /// </summary>
    public class UxmlTypeReference
    {
        /// <summary>
        /// The referenced type.
        /// </summary>
        public Type type { get; set; }

        public UxmlTypeReference()
        {
        }

        public UxmlTypeReference(Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// A null reference converts to a null Type instead of throwing.
        /// </summary>
        public static implicit operator Type(UxmlTypeReference reference) => reference?.type;

        /// <summary>
        /// Always allocates a wrapper, even for a null Type, so the result is never null.
        /// </summary>
        public static implicit operator UxmlTypeReference(Type type) => new UxmlTypeReference(type);
    }
}
