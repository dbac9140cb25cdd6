using System;

namespace UnityEngine.Bindings
{
    /// <summary>
    /// Names the native header that declares what a binding calls.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class NativeHeaderAttribute : Attribute
    {
        public string Header { get; set; }

        public NativeHeaderAttribute(string header)
        {
            Header = header;
        }
    }

    /// <summary>
    /// Names the native method that a binding calls.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class NativeMethodAttribute : Attribute
    {
        public string Name { get; set; }
        public bool IsThreadSafe { get; set; }

        public NativeMethodAttribute()
        {
        }

        public NativeMethodAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// A binding that calls a native free function instead of a member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class FreeFunctionAttribute : NativeMethodAttribute
    {
        public FreeFunctionAttribute()
        {
        }

        public FreeFunctionAttribute(string name) : base(name)
        {
        }
    }

    /// <summary>
    /// Names the native expression through which a static binding class reaches its instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Property)]
    public class StaticAccessorAttribute : Attribute
    {
        public string Name { get; set; }
        public StaticAccessorType Type { get; set; }

        public StaticAccessorAttribute(string name, StaticAccessorType type)
        {
            Name = name;
            Type = type;
        }
    }

    /// <summary>
    /// Marks an internal member that other engine modules may use.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class VisibleToOtherModulesAttribute : Attribute
    {
        public VisibleToOtherModulesAttribute()
        {
        }

        public VisibleToOtherModulesAttribute(params string[] modules)
        {
        }
    }
}
