/*
 * Reflection helper that copies values from a UXML attribute bag onto an object's fields and
 * properties. ScanAttributes walks a type and its base types up to a stop type and collects
 * members marked UxmlAttribute as AttributeBinding entries, each with a description chosen from
 * the member type. ApplyAttributes then reads each binding's raw string from the bag, converts it
 * with ConvertStringValue and writes it to the target. CreateNestedObjectBindings does the same
 * for UxmlObjectReference members, and ApplyNestedObjects fetches the matching objects from the
 * creation context's VisualTreeAsset and assigns them as a single object, an array or a List. The
 * only shared state is a cached MethodInfo for the GetUxmlObjects overload, filled on first
 * successful lookup.
 */
using System;
using Unity.Properties;
using System.Text;
using System.Globalization;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UIElements
{
    /// <summary>
    /// Helper class that provides static methods to record and apply attribute values
    /// based on reflection of fields and properties annotated with the UxmlAttribute
    /// and UxmlObjectReference attributes.
    /// </summary>
    internal static class AutoUxmlSerializationHelper
    {
        // Cached VisualTreeAsset.GetUxmlObjects overload that takes a field name.
        private static MethodInfo s_GetUxmlObjectsWithFieldName;

        /// <summary>
        /// Pairs one UXML attribute name with the member it sets, that member's type, and the
        /// description used to read the raw value from the bag.
        /// </summary>
        internal class AttributeBinding
        {
            /// <summary>
            /// Comes from ToUxmlAttributeName unless the attribute supplies a name, and is the key
            /// ScanAttributes uses to drop duplicates.
            /// </summary>
            public string attrName;
            public UxmlAttributeDescription description;
            public MemberInfo member;
            /// <summary>
            /// Declared field or property type; it selects both the description and the
            /// ConvertStringValue branch.
            /// </summary>
            public Type memberType;
        }

        /// <summary>
        /// Visits type, then each base type, stopping before stopAt (stopAt itself is not scanned)
        /// or at the end of the chain, and appends to bindings without clearing it. Derived types
        /// come first, so a derived member wins over a base member with the same attribute name.
        /// Members whose type has no description are dropped without a warning.
        /// </summary>
        internal static void ScanAttributes(Type type, Type stopAt, List<AttributeBinding> bindings)
        {
            for (; type != null && type != stopAt; type = type.BaseType)
            {
                // DeclaredOnly plus the manual BaseType loop reaches private members of base
                // classes, which a flattened lookup on the derived type would not return.
                var members = type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                foreach (var member in members)
                {
                    var attr = member.GetCustomAttribute<UxmlAttributeAttribute>();
                    if (attr == null)
                        continue;

                    // Example: a member named maxValue with no explicit name maps to max-value.
                    string attrName = attr.name ?? ToUxmlAttributeName(member.Name);

                    // Skip if already scanned in a derived class
                    if (bindings.Exists(b => b.attrName == attrName))
                        continue;

                    var binding = CreateBinding(member, attrName);
                    if (binding != null)
                        bindings.Add(binding);
                }
            }
        }

        /// <summary>
        /// memberType is the declared type (T, T[] or List&lt;T&gt;), objectType is the element
        /// type T, and acceptedTypes is passed through from the attribute unchanged.
        /// </summary>
        internal class NestedObjectBinding
        {
            public string uxmlName;
            public MemberInfo member;
            public Type memberType;
            public Type objectType;
            public Type[] acceptedTypes;
        }

        /// <summary>
        /// Returns null when the member is neither a field nor a property, or when its type has no
        /// description; ScanAttributes skips those members.
        /// </summary>
        private static AttributeBinding CreateBinding(MemberInfo member, string attrName)
        {
            var memberType = GetMemberType(member);
            if (memberType == null) return null;

            var description = CreateAttributeDescription(memberType, attrName);
            if (description == null) return null;

            return new AttributeBinding
            {
                attrName = attrName,
                description = description,
                member = member,
                memberType = memberType
            };
        }

        /// <summary>
        /// Matches most types by exact equality, so for example int? falls through to null; only
        /// enums and UnityEngine.Object subtypes are matched by kind.
        /// </summary>
        private static UxmlAttributeDescription CreateAttributeDescription(Type type, string name)
        {
            if (type == typeof(string))
                return new UxmlStringAttributeDescription { name = name };
            if (type == typeof(float))
                return new UxmlFloatAttributeDescription { name = name };
            if (type == typeof(double))
                return new UxmlDoubleAttributeDescription { name = name };
            if (type == typeof(int))
                return new UxmlIntAttributeDescription { name = name };
            if (type == typeof(long))
                return new UxmlLongAttributeDescription { name = name };
            if (type == typeof(bool))
                return new UxmlBoolAttributeDescription { name = name };
            if (type == typeof(Color))
                return new UxmlColorAttributeDescription { name = name };
            if (type == typeof(Hash128))
                return new UxmlHash128AttributeDescription { name = name };

            // These composite types, like Type and UxmlTypeReference below, are read as plain
            // strings, and ConvertStringValue does the real parsing.
            if (type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Vector4) ||
                type == typeof(Vector2Int) || type == typeof(Vector3Int) ||
                type == typeof(Rect) || type == typeof(RectInt) ||
                type == typeof(Bounds) || type == typeof(BoundsInt))
                return new UxmlStringAttributeDescription { name = name };

            if (type.IsEnum)
            {
                // The generic description is built at runtime because the enum type is known only
                // through reflection.
                var enumType = typeof(UxmlEnumAttributeDescription<>).MakeGenericType(type);
                var desc = (UxmlAttributeDescription)Activator.CreateInstance(enumType);
                desc.name = name;
                return desc;
            }

            if (type == typeof(Type) || type == typeof(UxmlTypeReference))
                return new UxmlStringAttributeDescription { name = name };

            // IsAssignableFrom lets any subclass of UnityEngine.Object get the generic asset
            // description.
            if (typeof(UnityEngine.Object).IsAssignableFrom(type))
            {
                var assetDescType = typeof(UxmlAssetAttributeDescription<>).MakeGenericType(type);
                var desc = (UxmlAttributeDescription)Activator.CreateInstance(assetDescType);
                desc.name = name;
                return desc;
            }

            return null; // Unsupported type
        }

        /// <summary>
        /// Runs in list order, so derived members are set before base members. A binding whose
        /// value is absent or fails conversion leaves the member's current value in place.
        /// </summary>
        internal static void ApplyAttributes(List<AttributeBinding> bindings, IUxmlAttributes bag, CreationContext cc, object target)
        {
            foreach (var binding in bindings)
            {
                object value;
                if (TryGetValueFromBag(binding, bag, cc, out value))
                    SetValue(binding, target, value);
            }
        }

        /// <summary>
        /// Looks up TryGetValueFromBagAsString by name on every call and invokes it on the
        /// binding's description. It returns false if the method is missing, if the call returns
        /// false, if no string comes back, or if conversion yields null.
        /// </summary>
        private static bool TryGetValueFromBag(AttributeBinding binding, IUxmlAttributes bag, CreationContext cc, out object value)
        {
            value = null;

            // Read the raw string through the description, then convert it to the member type.
            var asStringMethod = typeof(UxmlAttributeDescription).GetMethod("TryGetValueFromBagAsString",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (asStringMethod != null)
            {
                // The third slot is the out parameter; reflection writes the string back into
                // args[2] after Invoke.
                var args = new object[] { bag, cc, null };
                var result = asStringMethod.Invoke(binding.description, args);
                if (result is bool success && success && args[2] is string strValue)
                {
                    value = ConvertStringValue(strValue, binding.memberType);
                    // A null conversion, for example from an unparsable number, reports failure so
                    // SetValue is not called.
                    return value != null;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes a field directly, and a property only when it has a setter; read-only properties
        /// are passed over without notice.
        /// </summary>
        private static void SetValue(AttributeBinding binding, object target, object value)
        {
            if (binding.member is FieldInfo field)
            {
                field.SetValue(target, value);
            }
            else if (binding.member is PropertyInfo prop && prop.CanWrite)
            {
                prop.SetValue(target, value);
            }
        }

        /// <summary>
        /// Adds a hyphen before every uppercase letter after the first and lowercases every letter.
        /// backgroundColor becomes background-color, and consecutive capitals each get one, so
        /// URLPath becomes u-r-l-path.
        /// </summary>
        internal static string ToUxmlAttributeName(string name)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]))
                    sb.Append('-');
                sb.Append(char.ToLower(name[i]));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns null for members other than fields and properties, such as methods, and callers
        /// treat that as unsupported.
        /// </summary>
        internal static Type GetMemberType(MemberInfo member)
        {
            if (member is FieldInfo field)
                return field.FieldType;
            if (member is PropertyInfo prop)
                return prop.PropertyType;
            return null;
        }

        /// <summary>
        /// Covers the same set of types as CreateAttributeDescription and parses numbers with the
        /// invariant culture, so 1.5 is read with a dot in any locale. Any exception is logged as a
        /// warning and gives null, and so does a type with no branch here.
        /// </summary>
        internal static object ConvertStringValue(string strValue, Type targetType)
        {
            try
            {
                if (targetType == typeof(string)) return strValue;
                if (targetType == typeof(float)) return float.Parse(strValue, CultureInfo.InvariantCulture);
                if (targetType == typeof(double)) return double.Parse(strValue, CultureInfo.InvariantCulture);
                if (targetType == typeof(int)) return int.Parse(strValue, CultureInfo.InvariantCulture);
                if (targetType == typeof(long)) return long.Parse(strValue, CultureInfo.InvariantCulture);
                if (targetType == typeof(bool)) return bool.Parse(strValue);
                // A colour string that TryParseHtmlString rejects yields white instead of failing,
                // so the member is still assigned.
                if (targetType == typeof(Color))
                    return ColorUtility.TryParseHtmlString(strValue, out var c) ? c : Color.white;
                if (targetType == typeof(Hash128)) return Hash128.Parse(strValue);
                // Names match case-insensitively, and Enum.Parse also accepts numeric strings and
                // comma-separated flag names.
                if (targetType.IsEnum) return Enum.Parse(targetType, strValue, true);

                if (targetType == typeof(Vector2)) return ParseVector2(strValue);
                if (targetType == typeof(Vector3)) return ParseVector3(strValue);
                if (targetType == typeof(Vector4)) return ParseVector4(strValue);
                if (targetType == typeof(Vector2Int)) return ParseVector2Int(strValue);
                if (targetType == typeof(Vector3Int)) return ParseVector3Int(strValue);
                if (targetType == typeof(Rect)) return ParseRect(strValue);
                if (targetType == typeof(RectInt)) return ParseRectInt(strValue);
                if (targetType == typeof(Bounds)) return ParseBounds(strValue);
                if (targetType == typeof(BoundsInt)) return ParseBoundsInt(strValue);

                // An unresolved name gives null, which TryGetValueFromBag treats as no value.
                if (targetType == typeof(Type)) return ResolveType(strValue);
                if (targetType == typeof(UxmlTypeReference))
                {
                    var type = ResolveType(strValue);
                    return new UxmlTypeReference(type);
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning($"[UI Toolkit] Failed to convert UXML value '{strValue}' to type '{targetType.Name}': {e.Message}");
            }

            return null;
        }

        /// <summary>
        /// Uses the same base-type walk as ScanAttributes but returns a new list. The name defaults
        /// to the member name as written, without kebab-case conversion, and an empty name on the
        /// attribute also falls back to it.
        /// </summary>
        internal static List<NestedObjectBinding> CreateNestedObjectBindings(Type type, Type stopAt)
        {
            var bindings = new List<NestedObjectBinding>();

            for (; type != null && type != stopAt; type = type.BaseType)
            {
                var members = type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                foreach (var member in members)
                {
                    var attr = member.GetCustomAttribute<UxmlObjectReferenceAttribute>();
                    if (attr == null)
                        continue;

                    var memberType = GetMemberType(member);
                    var objectType = GetNestedObjectType(memberType);
                    // GetNestedObjectType returns null only when the member is neither a field nor
                    // a property, so every other member type passes this check.
                    if (objectType == null)
                    {
                        Debug.LogWarning($"[UI Toolkit] [UxmlObjectReference] member '{member.DeclaringType?.Name}.{member.Name}' must be a UxmlObject type, a List<> of one, or an array of one.");
                        continue;
                    }

                    string uxmlName = string.IsNullOrEmpty(attr.name) ? member.Name : attr.name;

                    // Skip if already scanned in a derived class
                    if (bindings.Exists(b => b.uxmlName == uxmlName))
                        continue;

                    bindings.Add(new NestedObjectBinding
                    {
                        uxmlName = uxmlName,
                        member = member,
                        memberType = memberType,
                        objectType = objectType,
                        acceptedTypes = attr.types
                    });
                }
            }

            return bindings;
        }

        /// <summary>
        /// Lazy: each description is produced while the result is enumerated, one per binding in
        /// list order. fieldType is the element type, not the declared array or list type.
        /// </summary>
        internal static IEnumerable<UxmlNestedObjectDescription> GetNestedObjectDescriptions(List<NestedObjectBinding> bindings)
        {
            foreach (var binding in bindings)
            {
                yield return new UxmlNestedObjectDescription
                {
                    uxmlName = binding.uxmlName,
                    fieldName = binding.member.Name,
                    fieldType = binding.objectType,
                    acceptedTypes = binding.acceptedTypes
                };
            }
        }

        /// <summary>
        /// Does nothing when the creation context has no VisualTreeAsset. A null from
        /// GetNestedObjects leaves that member untouched. An empty list still reaches
        /// SetNestedValue, where arrays and lists become empty and a single-object member keeps its
        /// value.
        /// </summary>
        internal static void ApplyNestedObjects(List<NestedObjectBinding> bindings, object target, IUxmlAttributes bag,
            CreationContext cc)
        {
            var vta = cc.visualTreeAsset;
            if (vta == null)
                return;

            foreach (var binding in bindings)
            {
                var objects = GetNestedObjects(vta, binding.objectType, bag, cc, binding.uxmlName);
                if (objects == null)
                    continue;

                SetNestedValue(binding, target, objects);
            }
        }

        private static IList GetNestedObjects(VisualTreeAsset vta, Type objectType, IUxmlAttributes bag,
            CreationContext cc, string uxmlName)
        {
            // Value types have an implicit parameterless ctor via Activator.CreateInstance
            if (!objectType.IsValueType && objectType.GetConstructor(Type.EmptyTypes) == null)
            {
                return null;
            }

            try
            {
                // The overload is resolved once and cached. If it is not found, the field stays
                // null, MakeGenericMethod throws a NullReferenceException that the catch logs, and
                // the lookup runs again on the next call.
                if (s_GetUxmlObjectsWithFieldName == null)
                    // Resolve the internal VisualTreeAsset.GetUxmlObjects(bag, cc, uxmlName)
                    s_GetUxmlObjectsWithFieldName = typeof(VisualTreeAsset).GetMethod("GetUxmlObjects",
                        BindingFlags.Instance | BindingFlags.NonPublic, null,
                        new[] { typeof(IUxmlAttributes), typeof(CreationContext), typeof(string) }, null);

                var genericMethod = s_GetUxmlObjectsWithFieldName.MakeGenericMethod(objectType);
                // Invoke wraps exceptions in TargetInvocationException, which is why the warning
                // uses GetBaseException. A result that is not an IList becomes null.
                return genericMethod.Invoke(vta, new object[] { bag, cc, uxmlName }) as IList;
            }
            catch (Exception e)
            {
                Debug.LogWarning($"[UI Toolkit] Failed to resolve UxmlObjects of type '{objectType.Name}' for field '{uxmlName}': {e.GetBaseException().Message}");
                return null;
            }
        }

        /// <summary>
        /// Shapes the objects to the declared type: a single T takes the first element, T[] gets a
        /// new array, and any other member is treated as List&lt;T&gt; and gets a new list.
        /// </summary>
        private static void SetNestedValue(NestedObjectBinding binding, object target, IList objects)
        {
            var member = binding.member;
            var memberType = binding.memberType;
            var objectType = binding.objectType;
            object value;

            // memberType equals objectType only for members that GetNestedObjectType left
            // unwrapped, meaning neither an array nor a List.
            if (memberType == objectType)
            {
                // Single object, not a list
                if (objects.Count == 0)
                    return;

                value = objects[0];

                // Warn if multiple objects were provided but only one can be assigned
                if (objects.Count > 1)
                    Debug.LogWarning($"[UI Toolkit] [UxmlObjectReference] member '{member.DeclaringType?.Name}.{member.Name}' holds a single object but {objects.Count} were provided; the first one is used.");
            }
            else if (memberType.IsArray)
            {
                // The length equals the count, so zero objects give an empty array rather than
                // null.
                var array = Array.CreateInstance(objectType, objects.Count);
                objects.CopyTo(array, 0);
                value = array;
            }
            else
            {
                // A new List<T> is always built, even if the member already held one, so earlier
                // contents are replaced rather than merged.
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(objectType));
                foreach (var obj in objects)
                    list.Add(obj);
                value = list;
            }

            // Follows the same write rule as SetValue: fields always, properties only when they
            // have a setter.
            if (member is FieldInfo field)
                field.SetValue(target, value);
            else if (member is PropertyInfo prop && prop.CanWrite)
                prop.SetValue(target, value);
        }

        /// <summary>
        /// Unwraps T[] and List&lt;T&gt; to T and returns any other type unchanged, including other
        /// generic collections, which are then treated as a single object. List&lt;Foo&gt; gives
        /// Foo, Foo[] gives Foo and Foo gives Foo.
        /// </summary>
        internal static Type GetNestedObjectType(Type memberType)
        {
            if (memberType == null)
                return null;

            if (memberType.IsArray)
                return memberType.GetElementType();

            if (memberType.IsGenericType && memberType.GetGenericTypeDefinition() == typeof(List<>))
                return memberType.GetGenericArguments()[0];

            return memberType;
        }

        /// <summary>
        /// Trims brackets only at the ends and splits on commas and spaces, dropping empty entries,
        /// so "(1, 2.5)" gives "1" and "2.5". The parsers ignore extra values, and too few values
        /// throw IndexOutOfRangeException, which ConvertStringValue catches.
        /// </summary>
        private static string[] SplitValues(string strValue)
        {
            strValue = strValue.Trim(new [] {'(', ')', '[', ']'});
            return strValue.Split(new [] {',', ' '}, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Type.GetType needs an assembly-qualified name unless the type is in the core library or
        /// the calling assembly. For a name without a comma, every loaded assembly is then searched
        /// for the full, case-sensitive name, and the first match is returned.
        /// </summary>
        private static Type ResolveType(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return null;

            // Try direct resolution with assembly-qualified name
            var type = Type.GetType(typeName);
            if (type != null)
                return type;

            // Try searching loaded assemblies by short name
            if (!typeName.Contains(","))
            {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(typeName);
                    if (type != null)
                        return type;
                }
            }

            return null;
        }

        /// <summary>
        /// Needs at least two numbers: "(1, 2)" gives (1, 2).
        /// </summary>
        private static Vector2 ParseVector2(string s)
        {
            var parts = SplitValues(s);
            return new Vector2(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        private static Vector3 ParseVector3(string s)
        {
            var parts = SplitValues(s);
            return new Vector3(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture));
        }

        private static Vector4 ParseVector4(string s)
        {
            var parts = SplitValues(s);
            return new Vector4(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), float.Parse(parts[3], CultureInfo.InvariantCulture));
        }

        private static Vector2Int ParseVector2Int(string s)
        {
            var parts = SplitValues(s);
            return new Vector2Int(int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        private static Vector3Int ParseVector3Int(string s)
        {
            var parts = SplitValues(s);
            return new Vector3Int(int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture), int.Parse(parts[2], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Values are read as x, y, width and height, so "(0, 0, 100, 50)" is a 100 by 50 rect at
        /// the origin.
        /// </summary>
        private static Rect ParseRect(string s)
        {
            var parts = SplitValues(s);
            return new Rect(float.Parse(parts[0], CultureInfo.InvariantCulture), float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture), float.Parse(parts[3], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Uses the same order as ParseRect (x, y, width, height), parsed as integers.
        /// </summary>
        private static RectInt ParseRectInt(string s)
        {
            var parts = SplitValues(s);
            return new RectInt(int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture), int.Parse(parts[2], CultureInfo.InvariantCulture), int.Parse(parts[3], CultureInfo.InvariantCulture));
        }

        private static Bounds ParseBounds(string s)
        {
            // Splits on the labels and on parentheses, then reads the first number group from
            // parts[1] and the second from parts[3]. "(1, 2, 3) (4, 5, 6)" splits into "", "1, 2,
            // 3", " ", "4, 5, 6", "", giving center (1, 2, 3) and extents (4, 5, 6).
            // Text that puts anything else at those two indexes throws, and ConvertStringValue
            // turns that into null.
            var parts = s.Split(new[] {"center:", "extents:", "(", ")"}, StringSplitOptions.None);
            var centerParts = parts[1].Split(new[] {',', ' '}, StringSplitOptions.RemoveEmptyEntries);
            var extentsParts = parts[3].Split(new[] {',', ' '}, StringSplitOptions.RemoveEmptyEntries);
            var center = new Vector3(float.Parse(centerParts[0], CultureInfo.InvariantCulture), float.Parse(centerParts[1], CultureInfo.InvariantCulture), float.Parse(centerParts[2], CultureInfo.InvariantCulture));
            var extents = new Vector3(float.Parse(extentsParts[0], CultureInfo.InvariantCulture), float.Parse(extentsParts[1], CultureInfo.InvariantCulture), float.Parse(extentsParts[2], CultureInfo.InvariantCulture));
            // The Bounds constructor takes a size, so the extents are doubled: extents (4, 5, 6)
            // give size (8, 10, 12).
            return new Bounds(center, extents * 2f);
        }

        private static BoundsInt ParseBoundsInt(string s)
        {
            // Reads the same index layout as ParseBounds: "(1, 2, 3) (4, 5, 6)" gives position (1,
            // 2, 3) and size (4, 5, 6). The second group is used as the size as is, not doubled.
            var parts = s.Split(new[] {"position:", "size:", "(", ")"}, StringSplitOptions.None);
            var posParts = parts[1].Split(new[] {',', ' '}, StringSplitOptions.RemoveEmptyEntries);
            var sizeParts = parts[3].Split(new[] {',', ' '}, StringSplitOptions.RemoveEmptyEntries);
            var position = new Vector3Int(int.Parse(posParts[0], CultureInfo.InvariantCulture), int.Parse(posParts[1], CultureInfo.InvariantCulture), int.Parse(posParts[2], CultureInfo.InvariantCulture));
            var size = new Vector3Int(int.Parse(sizeParts[0], CultureInfo.InvariantCulture), int.Parse(sizeParts[1], CultureInfo.InvariantCulture), int.Parse(sizeParts[2], CultureInfo.InvariantCulture));
            return new BoundsInt(position, size);
        }
    }
}
