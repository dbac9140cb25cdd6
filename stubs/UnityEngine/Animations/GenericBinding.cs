// Stand-in for the engine's UnityEngine.Animations.GenericBinding (a clip curve's target), BoundProperty and GenericBindingUtility. Plain: the engine resolves bindings against scene objects, which the stand-in has none of, so bound properties read their default values.
using System;
using System.Collections.Generic;
using Unity.Collections;

namespace UnityEngine.Animations
{
    public struct GenericBinding : IEquatable<GenericBinding>
    {
        public uint transformPathHash;
        public uint propertyNameHash;
        public EntityId scriptEntityId;
        public int typeID;
        public byte customTypeID;
        public bool isObjectReference;
        public bool isDiscrete;

        public bool Equals(GenericBinding other)
            => transformPathHash == other.transformPathHash && propertyNameHash == other.propertyNameHash && scriptEntityId == other.scriptEntityId
                && typeID == other.typeID && customTypeID == other.customTypeID && isObjectReference == other.isObjectReference && isDiscrete == other.isDiscrete;

        public override bool Equals(object obj) => obj is GenericBinding other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(transformPathHash, propertyNameHash, scriptEntityId, typeID, customTypeID);
    }

    public struct BoundProperty
    {
        internal int m_Index;
    }

    public static class GenericBindingUtility
    {
        public static bool CreateGenericBinding(string path, Type componentType, string propertyName, bool isObjectReference, ref GenericBinding binding)
        {
            if (componentType == null || string.IsNullOrEmpty(propertyName))
                return false;
            binding = new GenericBinding
            {
                transformPathHash = Crc32Utility.Compute(path ?? string.Empty),
                propertyNameHash = Crc32Utility.Compute(propertyName),
                typeID = (int)Crc32Utility.Compute(componentType.FullName),
                isObjectReference = isObjectReference,
            };
            return true;
        }

        public static int GetScriptTypeHash(EntityId scriptEntityId) => scriptEntityId.GetHashCode();

        /// <summary>
        /// rootGameObject is ignored in this stub, so every binding gets a bound property holding
        /// its own index, sorted by its flags alone; Unity resolves each binding against the
        /// objects under rootGameObject.
        /// </summary>
        public static void BindProperties(GameObject rootGameObject, NativeArray<GenericBinding> genericBindings, ref NativeArray<BoundProperty> floatProperties,
            ref NativeArray<BoundProperty> discreteProperties, ref NativeArray<BoundProperty> entityIdProperties, Allocator allocator)
        {
            var floats = new List<BoundProperty>();
            var discretes = new List<BoundProperty>();
            var entityIds = new List<BoundProperty>();
            for (var i = 0; i < genericBindings.Length; i++)
            {
                var binding = genericBindings[i];
                (binding.isObjectReference ? entityIds : binding.isDiscrete ? discretes : floats).Add(new BoundProperty { m_Index = i });
            }
            floatProperties = new NativeArray<BoundProperty>(floats.ToArray(), allocator);
            discreteProperties = new NativeArray<BoundProperty>(discretes.ToArray(), allocator);
            entityIdProperties = new NativeArray<BoundProperty>(entityIds.ToArray(), allocator);
        }

        /// <summary>
        /// Does nothing in this stub, whereas Unity releases the bindings that BindProperties made.
        /// </summary>
        public static void UnbindProperties(NativeArray<BoundProperty> boundProperties) { }

        public static void GetValues(NativeArray<BoundProperty> boundProperties, NativeArray<float> values) => Clear(values);
        public static void GetValues(NativeArray<BoundProperty> boundProperties, NativeArray<int> values) => Clear(values);
        public static void GetValues(NativeArray<BoundProperty> boundProperties, NativeArray<EntityId> values) => Clear(values);

        static void Clear<T>(NativeArray<T> values) where T : unmanaged
        {
            for (var i = 0; i < values.Length; i++)
                values[i] = default;
        }
    }
}
