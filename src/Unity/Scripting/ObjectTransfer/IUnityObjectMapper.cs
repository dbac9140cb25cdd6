using System;

namespace Unity.Scripting.ObjectTransfer
{
    internal enum UnityObjectType
    {
        NotUnityObject,
        UnityObject,
        /// <summary>An engine object that is attached to another one, such as a component.</summary>
        UnityObjectAttached,
    }

    internal static class UnityObjectTypeExtensions
    {
        public static bool IsUnityObject(this UnityObjectType type) => type != UnityObjectType.NotUnityObject;
    }

    /// <summary>
    /// Knows the engine's objects on one side of a transfer: which types and instances are engine
    /// objects, how to make them, and their serialization callbacks.
    /// </summary>
    internal interface IUnityObjectMapper
    {
        UnityObjectType DetermineObjectType(Type type);
        UnityObjectType DetermineObjectType(object obj);

        /// <summary>
        /// Makes the updated-type counterpart of an existing engine object.
        /// </summary>
        object RecreateObjectInstance(object originalObject, Type updatedType);
        object CreateObjectInstance(Type type);

        void OnBeforeSerialize(object obj);
        void OnAfterDeserialize(object obj);
    }
}
