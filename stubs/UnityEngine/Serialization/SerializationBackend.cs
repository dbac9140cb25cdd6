// Stand-in for the engine's serialization backend hooks (UnityEngine.MakeSerializableAttribute, DictionarySerialization, Serialization.SerializationBackendManagedCommands); constructors come from TypeManagerV2's factories.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Internal;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class MakeSerializableAttribute : Attribute
    {
        public Type serializableType { get; }

        public MakeSerializableAttribute(Type serializableType) { this.serializableType = serializableType; }

        Type GetSerializableType() => serializableType;

        internal static Type UnityEngine_MakeSerializableAttribute_GetSerializableType_UnmanagedCallers(MakeSerializableAttribute self) => self.GetSerializableType();
    }

    internal static class DictionarySerialization
    {
        static readonly List<object> s_Registered = new List<object>();

        static int Intern(IntPtr handle)
        {
            lock (s_Registered)
            {
                s_Registered.Add(handle);
                return s_Registered.Count - 1;
            }
        }

        internal static int InternGetEntriesTypedDelegate(IntPtr enumerableKeys) => Intern(enumerableKeys);
        internal static int InternSetEntriesTypedDelegate(IntPtr enumerableValues) => Intern(enumerableValues);
        internal static int InternDictionaryDefaultAllocateFactory(IntPtr enumerableEntries) => Intern(enumerableEntries);

        internal static bool SetEntriesFromSerializedData(EntityId instanceId, object target, object targetDictionaryType, string serializedData, bool allowOverwrite) => false;

        internal static Type GetDictionaryEntryTypeForSerialization(Type dictionaryType)
        {
            foreach (var i in dictionaryType.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>))
                    return typeof(KeyValuePair<,>).MakeGenericType(i.GetGenericArguments());
            return null;
        }

        internal static Array GetDictionaryEntriesForSerialization(EntityId instanceId, object target, IntPtr type)
        {
            if (!(target is IDictionary dictionary))
                return null;
            var entryType = GetDictionaryEntryTypeForSerialization(target.GetType());
            var entries = Array.CreateInstance(entryType, dictionary.Count);
            int i = 0;
            foreach (DictionaryEntry entry in dictionary)
                entries.SetValue(Activator.CreateInstance(entryType, entry.Key, entry.Value), i++);
            return entries;
        }
    }
}

namespace UnityEngine.Serialization
{
    internal static class SerializationBackendManagedCommands
    {
        internal enum SerializationCallbackMethod { OnBeforeSerialize, OnAfterDeserialize }

        static readonly List<(IntPtr type, IntPtr constructor)> s_Constructors = new List<(IntPtr, IntPtr)>();

        static Type TypeFrom(IntPtr handle) => Type.GetTypeFromHandle(RuntimeTypeHandle.FromIntPtr(handle));

        internal static IntPtr GetConstructorMethodFunctionPointer(IntPtr managedType) => TypeManagerV2.GetFactory(TypeFrom(managedType).TypeHandle);

        internal static IntPtr GetMethodFunctionPointer(IntPtr managedType)
        {
            lock (s_Constructors)
                foreach (var (type, constructor) in s_Constructors)
                    if (type == managedType)
                        return constructor;
            return IntPtr.Zero;
        }

        internal static IntPtr GetInterfaceMethodFunctionPointer(IntPtr managedType, SerializationCallbackMethod method)
        {
            var type = TypeFrom(managedType);
            if (!typeof(ISerializationCallbackReceiver).IsAssignableFrom(type))
                return IntPtr.Zero;
            var map = type.GetInterfaceMap(typeof(ISerializationCallbackReceiver));
            var name = method.ToString();
            for (int i = 0; i < map.InterfaceMethods.Length; i++)
                if (map.InterfaceMethods[i].Name == name)
                    return map.TargetMethods[i].MethodHandle.GetFunctionPointer();
            return IntPtr.Zero;
        }

        internal static int V2RegisterConstructor(IntPtr managedType, IntPtr methodPointer)
        {
            lock (s_Constructors)
            {
                s_Constructors.Add((managedType, methodPointer));
                return s_Constructors.Count - 1;
            }
        }

        /// <summary>
        /// Ignores the buffer and only calls OnAfterDeserialize, whereas Unity's serialization
        /// backend first reads the field data from the buffer into the object.
        /// </summary>
        internal static void SerializationBufferToObjectsV2(object thisHandle, IntPtr buffer, IntPtr rttiBufferRA) => (thisHandle as ISerializationCallbackReceiver)?.OnAfterDeserialize();
        internal static void SerializationBufferToObjectsV2Unmanaged(IntPtr streamingContext, IntPtr buffer, IntPtr rttiBufferRA) { }
        /// <summary>
        /// Only calls OnBeforeSerialize and writes nothing into the buffer, whereas Unity's backend
        /// then writes the object's serialized fields.
        /// </summary>
        internal static void ObjectsToSerializationBufferV2(object thisHandle, IntPtr buffer, IntPtr rttiBufferRA) => (thisHandle as ISerializationCallbackReceiver)?.OnBeforeSerialize();
        internal static void ObjectsToSerializationBufferV2Unmanaged(IntPtr thisHandle, IntPtr buffer, IntPtr rttiBufferRA) { }
        internal static int GetV2ExtensionTable(IntPtr unsupported, int instanceID) => -1;
    }
}
