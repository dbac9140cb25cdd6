using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Flags describing the state of a serialized property.
    /// </summary>
    [UnityEngine.Internal.ExcludeFromDocs]
    [Flags]
    public enum UxmlPropertyFlags : byte
    {
        /// <summary>
        /// Property should be ignored during reconstruction.
        /// </summary>
        Ignore = 0,

        /// <summary>
        /// Property was overridden in UXML.
        /// </summary>
        OverriddenInUxml = 1 << 0,

        /// <summary>
        /// Property value is the same as the element's default.
        /// </summary>
        DefaultValue = 1 << 1,
    }

    /// <summary>
    /// Serializable key-value pair for a single property on a VisualElement.
    /// </summary>
    [Serializable]
    [UnityEngine.Internal.ExcludeFromDocs]
    public struct UxmlPropertyEntry
    {
        /// <summary>
        /// The property name (matches the UXML attribute name, e.g. "width", "tooltip", "class").
        /// </summary>
        public string name;

        /// <summary>
        /// The primitive value as a culture-invariant string.
        /// For <see cref="string"/>: verbatim. For <see cref="bool"/>: "true"/"false".
        /// For <see cref="int"/>/<see cref="float"/>: invariant culture string.
        /// For enums: the enum name (e.g. "Visible"). For other types: empty.
        /// </summary>
        public string stringValue;

        /// <summary>
        /// Index into the serialized data's <c>m_AssetEntryValues</c> list.
        /// </summary>
        public int objectReferenceIndex;

        /// <summary>
        /// Property state flags, stored as raw byte for safe serialization.
        /// </summary>
        public byte flags;

        /// <summary>
        /// Creates a new property entry with the specified name, value, and flags.
        /// </summary>
        /// <param name="name">The property name (should match the UXML attribute name).</param>
        /// <param name="stringValue">The primitive value as a culture-invariant string.</param>
        /// <param name="flags">Property state flags.</param>
        /// <param name="objectReferenceIndex">Index into the serialized data's asset entry list.</param>
        public UxmlPropertyEntry(string name, string stringValue, byte flags, int objectReferenceIndex = -1)
        {
            this.name = name;
            this.stringValue = stringValue;
            this.flags = flags;
            // -1 marks an entry with no object reference, which makes TryGetObjectRef fail for it.
            this.objectReferenceIndex = objectReferenceIndex;
        }
    }

    /// <summary>
    /// Per-element property snapshot stored in VisualTreeAsset.
    /// </summary>
    [Serializable]
    [UnityEngine.Internal.ExcludeFromDocs]
    public struct UxmlStructuredData
    {
        /// <summary>
        /// List of property entries. This is the source of truth for serialization.
        /// </summary>
        public List<UxmlPropertyEntry> properties;

        /// <summary>
        /// Whether this structured data contains any properties.
        /// </summary>
        public bool hasData => properties != null && properties.Count > 0;
    }

    /// <summary>
    /// Extension methods for reading structured data properties.
    /// </summary>
    [UnityEngine.Internal.ExcludeFromDocs]
    public static class UxmlStructuredDataHelper
    {
        /// <summary>
        /// Linear scan using ordinal, case-sensitive name matching. If names repeat, the first
        /// match wins. A null list finds nothing.
        /// </summary>
        static bool TryFindEntry(in UxmlStructuredData data, string name, out UxmlPropertyEntry entry)
        {
            entry = default;
            if (data.properties == null) return false;
            for (int i = 0; i < data.properties.Count; i++)
            {
                if (data.properties[i].name == name)
                {
                    entry = data.properties[i];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ignore is zero and cannot be tested as a bit. Only the OverriddenInUxml bit counts, so
        /// an entry flagged DefaultValue alone is treated as not set.
        /// </summary>
        static bool IsOverridden(byte flags)
        {
            return (flags & (byte)UxmlPropertyFlags.OverriddenInUxml) != 0;
        }

        /// <summary>
        /// Attempts to get a float property value from structured data.
        /// Only succeeds if the property entry exists and has <see cref="UxmlPropertyFlags.OverriddenInUxml"/> flag set.
        /// </summary>
        /// <param name="data">The structured data to read from.</param>
        /// <param name="name">Property name (e.g. "height", "rotate", "opacity").</param>
        /// <param name="value">The parsed float value, or 0 if not found or not overridden.</param>
        /// <returns>True if the value was found and successfully parsed, false otherwise.</returns>
        public static bool TryGetFloat(this in UxmlStructuredData data, string name, out float value)
        {
            value = 0;
            // An entry that exists but is not overridden is treated as absent, and value stays 0.
            if (!TryFindEntry(in data, name, out var entry) || !IsOverridden(entry.flags))
                return false;
            // Invariant culture makes "1.5" parse the same under every locale, while "1,5" fails.
            // NumberStyles.Float allows a sign, surrounding whitespace and an exponent, so "1e3"
            // gives 1000. Thousands separators are rejected. On failure, value is 0.
            return float.TryParse(entry.stringValue,
                NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Attempts to get an integer property value from structured data.
        /// Only succeeds if the property entry exists and has <see cref="UxmlPropertyFlags.OverriddenInUxml"/> flag set.
        /// </summary>
        /// <param name="data">The structured data to read from.</param>
        /// <param name="name">Property name.</param>
        /// <param name="value">The parsed int value, or 0 if not found or not overridden.</param>
        /// <returns>True if the value was found and successfully parsed, false otherwise.</returns>
        public static bool TryGetInt(this in UxmlStructuredData data, string name, out int value)
        {
            value = 0;
            if (!TryFindEntry(in data, name, out var entry) || !IsOverridden(entry.flags))
                return false;
            // NumberStyles.Integer allows only a sign and whitespace, so "1.0" and "1,000" fail.
            // Values outside the int range, such as "3000000000", also fail and leave 0.
            return int.TryParse(entry.stringValue,
                NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Attempts to get a boolean property value from structured data.
        /// Only succeeds if the property entry exists and has <see cref="UxmlPropertyFlags.OverriddenInUxml"/> flag set.
        /// </summary>
        /// <param name="data">The structured data to read from.</param>
        /// <param name="name">Property name (e.g. "picking-mode").</param>
        /// <param name="value">The parsed bool value, or false if not found or not overridden.</param>
        /// <returns>True if the value was found and successfully parsed, false otherwise.</returns>
        public static bool TryGetBool(this in UxmlStructuredData data, string name, out bool value)
        {
            value = false;
            if (!TryFindEntry(in data, name, out var entry) || !IsOverridden(entry.flags))
                return false;
            // bool.TryParse accepts "true" and "false" in any case, with surrounding whitespace.
            // "1" and "yes" fail.
            return bool.TryParse(entry.stringValue, out value);
        }

        /// <summary>
        /// Attempts to get a string property value from structured data.
        /// Only succeeds if the property entry exists and has <see cref="UxmlPropertyFlags.OverriddenInUxml"/> flag set.
        /// </summary>
        /// <param name="data">The structured data to read from.</param>
        /// <param name="name">Property name (e.g. "tooltip", "text").</param>
        /// <param name="value">The property value, or null if not found or not overridden.</param>
        /// <returns>True if the value was found, false otherwise.</returns>
        public static bool TryGetString(this in UxmlStructuredData data, string name, out string value)
        {
            value = null;
            if (!TryFindEntry(in data, name, out var entry) || !IsOverridden(entry.flags))
                return false;
            // The stored string is returned as is. A null or empty value still counts as success.
            value = entry.stringValue;
            return true;
        }

        /// <summary>
        /// Attempts to get an enum property value from structured data.
        /// The value is stored as a string in the entry's <see cref="UxmlPropertyEntry.stringValue"/>.
        /// Only succeeds if the property entry exists and has <see cref="UxmlPropertyFlags.OverriddenInUxml"/> flag set.
        /// </summary>
        /// <typeparam name="T">The enum type to parse the value as.</typeparam>
        /// <param name="data">The structured data to read from.</param>
        /// <param name="name">Property name.</param>
        /// <param name="value">The parsed enum value, or default if not found or not overridden.</param>
        /// <returns>True if the value was found and successfully parsed, false otherwise.</returns>
        public static bool TryGetEnum<T>(this in UxmlStructuredData data, string name, out T value) where T : struct
        {
            value = default;
            if (!TryFindEntry(in data, name, out var entry) || !IsOverridden(entry.flags))
                return false;
            // ignoreCase lets "visible" match Visible. Numeric strings and comma-separated flag
            // names also parse, even when the number is not a defined member. T must be an enum
            // type, otherwise Enum.TryParse throws ArgumentException.
            return Enum.TryParse(entry.stringValue, true, out value);
        }

        /// <summary>
        /// Attempts to resolve an <see cref="UnityEngine.Object"/> reference from a property's <c>objectReferenceIndex</c>.
        /// Only succeeds if the property entry exists and has <see cref="UxmlPropertyFlags.OverriddenInUxml"/> flag set.
        /// </summary>
        /// <param name="data">The structured data to read from.</param>
        /// <param name="name">Property name.</param>
        /// <param name="vta">The VisualTreeAsset whose reference table owns the objectReferenceIndex.</param>
        /// <param name="obj">The resolved object reference, or null if not found or not overridden.</param>
        /// <returns>True if the reference was found and resolved, false otherwise.</returns>
        public static bool TryGetObjectRef(this in UxmlStructuredData data, string name, VisualTreeAsset vta, out UnityEngine.Object obj)
        {
            obj = null;
            if (!TryFindEntry(in data, name, out var entry) || !IsOverridden(entry.flags))
                return false;
            // A negative index, -1 by default, means the entry holds no asset reference.
            if (entry.objectReferenceIndex < 0)
                return false;
            // The index is only meaningful against the VisualTreeAsset that owns the reference
            // table, so resolution needs one.
            if (vta == null) return false;
            return vta.TryGetAssetEntry(entry.objectReferenceIndex, out obj);
        }
    }
}
