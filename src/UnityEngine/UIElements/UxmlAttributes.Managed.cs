using System;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Marks a VisualElement type that UXML can create. The managed shape of the attribute in
    /// UxmlElementAttribute.cs, which is an IL2CPP proxy and cannot be applied as a C# attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class UxmlElementAttribute : Attribute
    {
        public string name;
        public string libraryPath;

        public UxmlElementAttribute()
        {
        }

        public UxmlElementAttribute(string name)
        {
            this.name = name;
        }
    }

    /// <summary>
    /// Marks a field or property that is read from a UXML attribute. A null name falls back to the
    /// member name converted by AutoUxmlSerializationHelper.ToUxmlAttributeName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class UxmlAttributeAttribute : Attribute
    {
        public string name;
        public string[] obsoleteNames;

        public UxmlAttributeAttribute()
        {
        }

        public UxmlAttributeAttribute(string name)
        {
            this.name = name;
        }

        public UxmlAttributeAttribute(string name, params string[] obsoleteNames)
        {
            this.name = name;
            this.obsoleteNames = obsoleteNames;
        }
    }

    /// <summary>
    /// Keeps a member out of UXML serialization.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class UxmlIgnoreAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a field or property that holds nested UXML objects, optionally limited to the given
    /// types.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class UxmlObjectReferenceAttribute : Attribute
    {
        public string name;
        public Type[] types;

        public UxmlObjectReferenceAttribute()
        {
        }

        public UxmlObjectReferenceAttribute(string name)
        {
            this.name = name;
        }
    }
}
