using System;
using System.Reflection;

namespace Unity.Scripting
{
    internal static class ReflectionFormatting
    {
        /// <summary>
        /// "Namespace.Type:Method (ParamType,ParamType)", the form used in logs and stack traces.
        /// Nested types keep the runtime's '+' separator.
        /// </summary>
        public static string FormatMethod(MethodBase method)
        {
            var parameters = method.GetParameters();
            var parameterTypes = new string[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
                parameterTypes[i] = parameters[i].ParameterType.Name;
            var typeName = method.DeclaringType?.FullName ?? "<Module>";
            return $"{typeName}:{method.Name} ({string.Join(",", parameterTypes)})";
        }
    }
}
