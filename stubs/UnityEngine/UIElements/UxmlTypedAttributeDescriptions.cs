// Stand-in for the engine's typed UXML attribute descriptions (UnityEngine.UIElements.Uxml{String,Float,Double,Int,Long,Bool,Color,Hash128}AttributeDescription, UxmlEnumAttributeDescription<T>): named descriptions read as strings.
using System;

namespace UnityEngine.UIElements
{
    public class UxmlStringAttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => null;
    }

    public class UxmlFloatAttributeDescription : UxmlAttributeDescription
    {
        /// <summary>
        /// A fixed "0" here; Unity's typed descriptions have a settable defaultValue and report
        /// that value as a string.
        /// </summary>
        public override string defaultValueAsString => "0";
    }

    public class UxmlDoubleAttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => "0";
    }

    public class UxmlIntAttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => "0";
    }

    public class UxmlLongAttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => "0";
    }

    public class UxmlBoolAttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => "false";
    }

    public class UxmlColorAttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => null;
    }

    public class UxmlHash128AttributeDescription : UxmlAttributeDescription
    {
        public override string defaultValueAsString => null;
    }

    public class UxmlEnumAttributeDescription<T> : UxmlAttributeDescription where T : struct, Enum
    {
        public override string defaultValueAsString => default(T).ToString();
    }
}
