// Stand-in for the engine's marker attributes (UnityEngine.SerializeField, ExtensionOfNativeClass, UnityEngine.Scripting.UsedByNativeCode, StubBodyIfTypeNotInstantiated).
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ExtensionOfNativeClassAttribute : Attribute
    {
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class UsedByNativeCodeAttribute : Attribute
    {
        public string Name { get; set; }
        public UsedByNativeCodeAttribute() { }
        public UsedByNativeCodeAttribute(string name) { Name = name; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class StubBodyIfTypeNotInstantiatedAttribute : Attribute
    {
        public StubBodyIfTypeNotInstantiatedAttribute(Type type) { }
        public StubBodyIfTypeNotInstantiatedAttribute(string typeName) { }
    }
}
