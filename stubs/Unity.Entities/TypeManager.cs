// Stand-in for the engine's entities package: Unity.Entities.TypeManager and TypeIndex (an index into the registered component types).
using System;
using System.Collections.Generic;

namespace Unity.Entities
{
    public partial struct TypeIndex
    {
        /// <summary>
        /// Types are numbered from 1 on first request; any other index gives a null type.
        /// </summary>
        public int Value;
    }

    public static partial class TypeManager
    {
        static readonly List<Type> s_Types = new List<Type> { null };

        public static Type UnityEngineObjectType;
        public static Type UnityEngineComponentType;

        public static TypeIndex GetTypeIndex(Type type)
        {
            int index = s_Types.IndexOf(type);
            if (index < 0)
            {
                index = s_Types.Count;
                s_Types.Add(type);
            }
            return new TypeIndex { Value = index };
        }

        public static Type GetType(TypeIndex typeIndex) => typeIndex.Value > 0 && typeIndex.Value < s_Types.Count ? s_Types[typeIndex.Value] : null;
    }
}
