/*
 * Caches, per container type and property name, a writer that sets a Unity.Properties property on
 * a boxed container from a value of type TSrcValue. GetOrCreate resolves the container's property
 * bag and reuses a stored writer only while it still holds the same bag and property instances;
 * otherwise it replaces the entry. GetShared only looks up an existing writer by key. The typed
 * subclass converts the value and writes it in TrySetValue, copying the result back into the box
 * when the container is a struct.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Unity.Scripting.LifecycleManagement;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Caches the property-bag lookup needed to write a container property from a non-boxing source value.
    /// </summary>
    internal abstract class CachedTargetWriter<TSrcValue>
    {
        /// <summary>
        /// Each closed TSrcValue type has its own dictionary, keyed by container type and property
        /// name; the attribute clears it on code reload.
        /// </summary>
        [AutoStaticsCleanupOnCodeReload]
        static readonly Dictionary<(Type containerType, string propertyName), CachedTargetWriter<TSrcValue>> s_Writers = new();

        public readonly Type containerType;
        public readonly string propertyName;

        protected CachedTargetWriter(Type containerType, string propertyName)
        {
            this.containerType = containerType;
            this.propertyName = propertyName;
        }

        public abstract bool TrySetValue(ConverterGroup group, object target, TSrcValue value, out Unity.Properties.VisitReturnCode returnCode);

        /// <summary>
        /// Returns null when GetOrCreate has not stored a writer for this key; it never creates
        /// one.
        /// </summary>
        public static CachedTargetWriter<TSrcValue> GetShared(Type containerType, string propertyName)
        {
            return s_Writers.TryGetValue((containerType, propertyName), out var writer)
                ? writer
                : null;
        }

        public static CachedTargetWriter<TSrcValue> GetOrCreate<TContainer, TValue>(Unity.Properties.Property<TContainer, TValue> property)
        {
            // Only ContainerPropertyBag bags are cached; any other kind of bag, or none, yields
            // null and the caller must write some other way.
            if (Unity.Properties.PropertyBag.GetPropertyBag<TContainer>() is not Unity.Properties.ContainerPropertyBag<TContainer> propertyBag)
                return null;

            var key = (typeof(TContainer), property.Name);
            // A stored writer is reused only if it has the same TContainer/TValue shape and holds
            // the very same bag and property objects, so a bag registered anew for the type causes
            // the entry to be rebuilt.
            if (s_Writers.TryGetValue(key, out var writer) &&
                writer is CachedTargetWriter<TSrcValue, TContainer, TValue> typedWriter &&
                typedWriter.Matches(propertyBag, property))
            {
                return writer;
            }

            writer = new CachedTargetWriter<TSrcValue, TContainer, TValue>(propertyBag, property);
            // Overwrites any stale entry under the same key.
            s_Writers[key] = writer;
            return writer;
        }
    }

    /// <summary>
    /// Typed writer that keeps the bag and property captured when it was created.
    /// </summary>
    internal sealed class CachedTargetWriter<TSrcValue, TContainer, TValue> : CachedTargetWriter<TSrcValue>
    {
        readonly Unity.Properties.IPropertyBag<TContainer> m_PropertyBag;
        readonly Unity.Properties.Property<TContainer, TValue> m_Property;

        public CachedTargetWriter(Unity.Properties.IPropertyBag<TContainer> propertyBag, Unity.Properties.Property<TContainer, TValue> property)
            : base(typeof(TContainer), property.Name)
        {
            m_PropertyBag = propertyBag;
            m_Property = property;
        }

        public bool Matches(Unity.Properties.IPropertyBag<TContainer> propertyBag, Unity.Properties.Property<TContainer, TValue> property)
        {
            return ReferenceEquals(m_PropertyBag, propertyBag) && ReferenceEquals(m_Property, property);
        }

        public override bool TrySetValue(ConverterGroup group, object target, TSrcValue value, out Unity.Properties.VisitReturnCode returnCode)
        {
            // If the bag now registered for TContainer differs from the cached one, it returns
            // false with Ok so the caller knows nothing was attempted; every later path returns
            // true, with the outcome in returnCode.
            if (!ReferenceEquals(Unity.Properties.PropertyBag.GetPropertyBag<TContainer>(), m_PropertyBag))
            {
                returnCode = Unity.Properties.VisitReturnCode.Ok;
                return false;
            }

            if (m_Property.IsReadOnly)
            {
                returnCode = Unity.Properties.VisitReturnCode.AccessViolation;
                return true;
            }

            // Casting an object to a struct TContainer unboxes a copy, so SetValue changes only
            // typedTarget until CopyToBox writes it back.
            var typedTarget = (TContainer)target;
            // The caller's converter group is tried first, then the global ConverterGroups; if
            // neither converts TSrcValue to TValue, InvalidCast is reported and nothing is
            // written.
            if (group != null && group.TryConvert(ref value, out TValue convertedValue))
            {
                m_Property.SetValue(ref typedTarget, convertedValue);
            }
            else if (ConverterGroups.TryConvert(ref value, out convertedValue))
            {
                m_Property.SetValue(ref typedTarget, convertedValue);
            }
            else
            {
                returnCode = Unity.Properties.VisitReturnCode.InvalidCast;
                return true;
            }

            if (typeof(TContainer).IsValueType)
                CopyToBox(typedTarget, target);

            returnCode = Unity.Properties.VisitReturnCode.Ok;
            return true;
        }

        /// <summary>
        /// Uses reflection to copy every instance field, public and non-public, from the modified
        /// copy into the caller's box, so the boxed struct reflects the change.
        /// </summary>
        static void CopyToBox(TContainer source, object box)
        {
            object boxedSource = source;
            foreach (var field in typeof(TContainer).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                field.SetValue(box, field.GetValue(boxedSource));
        }
    }
}
