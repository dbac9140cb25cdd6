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
        public bool ThrowsException { get; set; }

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

    /// <summary>
    /// A reference parameter that must not be null; the binding throws the named exception for null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class NotNullAttribute : Attribute
    {
        public string Exception { get; set; }

        public NotNullAttribute(string exception = "ArgumentNullException")
        {
            Exception = exception;
        }
    }

    /// <summary>
    /// The native form of a marshalled value; no named forms are used here, only the default.
    /// </summary>
    public enum NativeType
    {
    }

    /// <summary>
    /// Marshals a parameter or return value with the given custom marshaller type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field)]
    public class UnityMarshalAsAttribute : Attribute
    {
        public NativeType NativeType { get; }
        public Type CustomMarshaller { get; set; }

        public UnityMarshalAsAttribute(NativeType nativeType)
        {
            NativeType = nativeType;
        }
    }
}
