using System;
using System.Collections.Generic;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using Unity.Jobs;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Bindings;
using UnityEngine.Pool;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Applied to a UxmlComponentSerializedData implementation to specify the maximum child element count.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    [VisibleToOtherModules]
    internal sealed class UxmlMaxChildCountAttribute : Attribute
    {
        /// <summary>
        /// The maximum child element count.
        /// </summary>
        public int maxChildCount { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UxmlMaxChildCountAttribute" />.
        /// </summary>
        /// <param name="maxChildCount">The maximum child element count.</param>
        public UxmlMaxChildCountAttribute(int maxChildCount)
        {
            this.maxChildCount = maxChildCount;
        }
    }

    /// <summary>
    /// Marks a struct as a visual element component.
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct, Inherited = false)]
    public class VisualElementComponentAttribute : Attribute
    {
        /// <summary>
        /// A "pretty" version of the name of the component this attribute is attached to. Used for debugging.
        /// </summary>
        public string name;

        /// <summary>
        /// The initial capacity to pre-allocate for this component type.
        /// </summary>
        public int initialCapacity;

        /// <summary>
        /// Whether or not to expose this type as a UXML element, which allows visual element implementations to reference it in UXML.
        /// </summary>
        public bool exposeToUxml { get; }

        /// <summary>
        /// VisualElementComponentAttribute's constructor.
        /// </summary>
        /// <param name="exposeToUxml">Whether or not to expose this type as a UXML element.</param>
        public VisualElementComponentAttribute(bool exposeToUxml = true) { this.exposeToUxml = exposeToUxml; }
    }

    /// <summary>
    /// When used on a method, registers it as a callback for the given event type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public class RegisterCallbackAttribute : Attribute
    {
        /// <summary>
        /// Callback event type.
        /// </summary>
        public Type eventType { get; }

        /// <summary>
        /// How does the callback interact with event propagation.
        /// </summary>
        public CallbackOptions callbackOptions { get; }
        /// <summary>
        /// RegisterCallbackAttribute's constructor.
        /// </summary>
        /// <param name="eventType">Callback event type.</param>
        /// <param name="callbackOptions">How does the callback interact with event propagation.</param>
        public RegisterCallbackAttribute(Type eventType, CallbackOptions callbackOptions = CallbackOptions.Default)
        {
            this.eventType = eventType;
            this.callbackOptions = callbackOptions;
        }
    }

    /// <summary>
    /// When used on a callback, this method generates the visual content.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class GenerateVisualContentAttribute : Attribute
    {
    }

    /// <summary>
    /// When used on a callback, this method will be called when a component changes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class OnComponentChangedAttribute : Attribute
    {
    }

    /// <summary>
    /// When used on a callback, this method will be called when a component is added.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class OnComponentAddedAttribute : Attribute
    {
    }

    /// <summary>
    /// When used on a callback, this method will be called when a component has its style resolved.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal class OnComponentStyleResolvedAttribute : Attribute
    {
    }

    /// <summary>
    /// When used on a callback, this method will be called when a component is removed from a visual element.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class OnComponentRemovedAttribute : Attribute
    {
    }

    /// <summary>
    /// When used on a callback, this method will be called to release a component's resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class ReleaseComponentResourcesAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a field or property as a style property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
    public class StylePropertyAttribute : Attribute
    {
        /// <summary>
        /// The styling name of this style property.
        /// </summary>
        public string name;
        /// <summary>
        /// StylePropertyAttribute's constructor.
        /// </summary>
        public StylePropertyAttribute(string name) { this.name = name; }
    }

    /// <summary>
    /// Marks a component as native.
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct, Inherited = false)]
    internal class NativeComponentAttribute : Attribute
    {
    }

    /// <summary>
    /// Base type for the serialized data of components.
    /// </summary>
    [Serializable]
    public abstract class UxmlComponentSerializedData : UxmlSerializedData
    {
        /// <summary>
        /// Create a new component instance based on the data provided in serialized data.
        /// </summary>
        /// <param name="owner">The visual element that will own the new component instance.</param>
        /// <returns>An allocated component instance.</returns>
        public abstract object CreateInstance(VisualElement owner);
    }

    /// <summary>
    /// Reuses child lists so that building child collections does not allocate a new list each
    /// time. Lists come back from the pool empty.
    /// </summary>
    internal static class VisualElementChildListPool
    {
        /// <summary>
        /// Lists whose capacity grew beyond this are not kept, so one very large child set does not
        /// hold a large buffer in the pool.
        /// </summary>
        internal const int k_MaxPooledCapacity = 256;

        [AutoStaticsCleanupOnCodeReload]
        static ObjectPool<List<VisualElement>> pool = new ObjectPool<List<VisualElement>>(() => { return new List<VisualElement>(); }, 20);

        internal static int pooledCount => pool.Size();

        public static List<VisualElement> Get() => pool.Get();

        public static void Release(List<VisualElement> elements)
        {
            // Clear does not shrink capacity, so the list is emptied first and the capacity test
            // then sees the largest size it ever reached. A list that fails the test is simply
            // left for the garbage collector. The caller must not use the list after release,
            // whether or not it was pooled.
            elements.Clear();

            if (elements.Capacity <= k_MaxPooledCapacity)
                pool.Release(elements);
        }
    }

    /// <summary>
    /// Compares two property paths part by part without building strings. Paths of different
    /// length, or with a different kind at any position, are never equal.
    /// </summary>
    internal static class PropertyPathEquality
    {
        public static bool Equals(in Unity.Properties.PropertyPath lhs, in Unity.Properties.PropertyPath rhs)
        {
            var count = lhs.Length;

            if (count != rhs.Length)
                return false;

            for (var i = 0; i < count; i++)
            {
                var l = lhs[i];
                var r = rhs[i];

                if (l.Kind != r.Kind)
                    return false;

                switch (l.Kind)
                {
                    case Unity.Properties.PropertyPathPartKind.Name:
                        // String equality, so names compare ordinal and case-sensitive.
                        if (l.Name != r.Name)
                            return false;
                        break;
                    case Unity.Properties.PropertyPathPartKind.Index:
                        if (l.Index != r.Index)
                            return false;
                        break;
                    case Unity.Properties.PropertyPathPartKind.Key:
                        // Keys are typed as object, so this resolves to object.Equals rather than
                        // the overload above: two null keys are equal, and boxed value keys
                        // compare by value.
                        if (!Equals(l.Key, r.Key))
                            return false;
                        break;
                }
            }

            // Parts of a kind not handled above count as equal once their kinds match.
            return true;
        }
    }

    /// <summary>
    /// Inline setters store the value and raise its override flag, then only request a repaint
    /// because the value is already in place. The clear methods only lower the flag and mark styles
    /// dirty instead of repainting; the field keeps the inline value at least until styles are
    /// resolved again.
    /// </summary>
    internal static class GridViewComponentExtensions
    {
        public static void SetColumns(ref this GridViewComponent self, VisualElement owner, string value)
        {
            GridViewComponent.SetColumns(ref self, owner, value);
        }

        public static void SetRows(ref this GridViewComponent self, VisualElement owner, string value)
        {
            GridViewComponent.SetRows(ref self, owner, value);
        }

        public static void SetInlineLineColor(ref this GridViewComponent self, VisualElement owner, Color value)
        {
            self.lineColor = value;
            self.__styleOverrides |= GridViewComponent.__StyleOverrides.LineColor;
            owner.MarkDirtyRepaint();
        }

        public static void ClearInlineLineColor(ref this GridViewComponent self, VisualElement owner)
        {
            // Only the flag is cleared; lineColor still holds the last inline color here.
            self.__styleOverrides &= ~GridViewComponent.__StyleOverrides.LineColor;
            owner.MarkDirtyStyles();
        }

        public static void SetInlineActiveLineColor(ref this GridViewComponent self, VisualElement owner, Color value)
        {
            self.activeLineColor = value;
            self.__styleOverrides |= GridViewComponent.__StyleOverrides.ActiveLineColor;
            owner.MarkDirtyRepaint();
        }

        public static void ClearInlineActiveLineColor(ref this GridViewComponent self, VisualElement owner)
        {
            self.__styleOverrides &= ~GridViewComponent.__StyleOverrides.ActiveLineColor;
            owner.MarkDirtyStyles();
        }

        public static void SetInlineLineWidth(ref this GridViewComponent self, VisualElement owner, float value)
        {
            self.lineWidth = value;
            self.__styleOverrides |= GridViewComponent.__StyleOverrides.LineWidth;
            owner.MarkDirtyRepaint();
        }

        public static void ClearInlineLineWidth(ref this GridViewComponent self, VisualElement owner)
        {
            self.__styleOverrides &= ~GridViewComponent.__StyleOverrides.LineWidth;
            owner.MarkDirtyStyles();
        }

        public static void SetInlineHandleSize(ref this GridViewComponent self, VisualElement owner, float value)
        {
            self.handleSize = value;
            self.__styleOverrides |= GridViewComponent.__StyleOverrides.HandleSize;
            owner.MarkDirtyRepaint();
        }

        public static void ClearInlineHandleSize(ref this GridViewComponent self, VisualElement owner)
        {
            self.__styleOverrides &= ~GridViewComponent.__StyleOverrides.HandleSize;
            owner.MarkDirtyStyles();
        }
    }
}
