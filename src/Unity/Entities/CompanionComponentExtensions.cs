using System;
using System.Runtime.CompilerServices;
using Unity.Entities;
using UnityEngine;

namespace Unity.Entities
{
    public static class CompanionComponentExtensions
    {
        /// <summary>
        /// Returns the component of the specified Type from this Entity's CompanionComponent.
        /// If the companion object is not of the requested type, an exception is thrown.
        /// </summary>
        public static T GetCompanion<T>(this EntityManager entityManager, Entity entity) where T : Component
        {
            // The cast throws InvalidCastException when the stored reference is not a T; a null
            // reference returns null.
            return (T)entityManager.GetComponentData<CompanionComponent<T>>(entity).CompanionRef;
        }
    }
}
