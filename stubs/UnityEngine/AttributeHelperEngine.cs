// Stand-in for the engine's UnityEngine.AttributeHelperEngine: the script attributes the host asks about, read by reflection.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type m_Type0;
        public Type m_Type1;
        public Type m_Type2;

        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) : this(requiredComponent) { m_Type1 = requiredComponent2; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3) : this(requiredComponent, requiredComponent2) { m_Type2 = requiredComponent3; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DisallowMultipleComponent : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DefaultExecutionOrder : Attribute
    {
        public int order { get; }
        public DefaultExecutionOrder(int order) { this.order = order; }
    }

    internal static class AttributeHelperEngine
    {
        static Type GetParentTypeDisallowingMultipleInclusion(Type type)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
                if (Attribute.IsDefined(type, typeof(DisallowMultipleComponent), false))
                    return type;
            return null;
        }

        static Type[] GetRequiredComponents(Type klass)
        {
            var required = new List<Type>();
            foreach (RequireComponent attribute in klass.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var type in new[] { attribute.m_Type0, attribute.m_Type1, attribute.m_Type2 })
                    if (type != null && !required.Contains(type))
                        required.Add(type);
            return required.Count == 0 ? null : required.ToArray();
        }

        /// <summary>
        /// Only ExecuteInEditMode counts in this stub; Unity also treats ExecuteAlways as marking
        /// an editor script.
        /// </summary>
        static int CheckIsEditorScript(Type klass) => Attribute.IsDefined(klass, typeof(ExecuteInEditMode), true) ? 1 : 0;

        static int GetDefaultExecutionOrderFor(Type type) => (Attribute.GetCustomAttribute(type, typeof(DefaultExecutionOrder), true) as DefaultExecutionOrder)?.order ?? 0;

        internal static Type UnityEngine_AttributeHelperEngine_GetParentTypeDisallowingMultipleInclusion_UnmanagedCallers(Type type) => GetParentTypeDisallowingMultipleInclusion(type);
        internal static Type[] UnityEngine_AttributeHelperEngine_GetRequiredComponents_UnmanagedCallers(Type klass) => GetRequiredComponents(klass);
        internal static int UnityEngine_AttributeHelperEngine_CheckIsEditorScript_UnmanagedCallers(Type klass) => CheckIsEditorScript(klass);
        internal static int UnityEngine_AttributeHelperEngine_GetDefaultExecutionOrderFor_UnmanagedCallers(Type type) => GetDefaultExecutionOrderFor(type);
    }
}
