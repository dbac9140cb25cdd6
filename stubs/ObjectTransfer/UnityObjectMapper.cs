// Stands in for the engine's object mapper used by object transfer: engine objects are the
// UnityEngine.Object stand-ins (components count as attached to their game object), a recreated
// object takes over its original's native binding, and the serialization callbacks go to
// ISerializationCallbackReceiver.
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Unity.Scripting.ObjectTransfer
{
    internal sealed class UnityObjectMapper : IUnityObjectMapper
    {
        public UnityObjectType DetermineObjectType(Type type)
        {
            if (typeof(Component).IsAssignableFrom(type))
                return UnityObjectType.UnityObjectAttached;
            return typeof(Object).IsAssignableFrom(type) ? UnityObjectType.UnityObject : UnityObjectType.NotUnityObject;
        }

        public UnityObjectType DetermineObjectType(object obj) => obj == null ? UnityObjectType.NotUnityObject : DetermineObjectType(obj.GetType());

        public object RecreateObjectInstance(object originalObject, Type updatedType)
        {
            var updated = Activator.CreateInstance(updatedType);
            if (originalObject is Object original && updated is Object updatedObject)
            {
                updatedObject.m_CachedPtr = original.m_CachedPtr;
                Object.UnityEngine_Object_BindNativeObject_UnmanagedCallers(updatedObject, original.GetEntityId());
            }
            return updated;
        }

        public object CreateObjectInstance(Type type) => Activator.CreateInstance(type);

        public void OnBeforeSerialize(object obj)
        {
            if (obj is ISerializationCallbackReceiver receiver)
                receiver.OnBeforeSerialize();
        }

        public void OnAfterDeserialize(object obj)
        {
            if (obj is ISerializationCallbackReceiver receiver)
                receiver.OnAfterDeserialize();
        }
    }
}
