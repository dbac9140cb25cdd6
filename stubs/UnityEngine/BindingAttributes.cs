// Stand-in for the engine's binding attributes: UnityEngine.Bindings.NativeName, UnityEngine.ThreadAndSerializationSafe, NativeClass and UnityEngine.Internal.DefaultValue.
using System;

namespace UnityEngine.Bindings
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property)]
    public class NativeNameAttribute : Attribute
    {
        public string Name { get; set; }

        public NativeNameAttribute(string name) { Name = name; }
    }
}

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class ThreadAndSerializationSafeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class NativeClassAttribute : Attribute
    {
        public string QualifiedNativeName { get; }

        public NativeClassAttribute(string qualifiedCppName) { QualifiedNativeName = qualifiedCppName; }
    }
}

namespace UnityEngine.Internal
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.GenericParameter)]
    public class DefaultValueAttribute : Attribute
    {
        public object Value { get; }

        public DefaultValueAttribute(string value) { Value = value; }
    }
}
