using System;
using System.Collections.Generic;
using System.Reflection;
using static Unity.Scripting.ObjectTransfer.TransferBase;
using FieldTransferInfo = Unity.Scripting.ObjectTransfer.ReflectionBasedTransfer.FieldTransferInfo;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// The transferable fields of one type, keyed by FieldIdentifier: the instance fields of the
    /// type and of its base types, the most derived first. A base field hidden by a derived field
    /// of the same name is left out, and so are [NonSerialized] fields, pointer fields and fields
    /// whose options say NoTransfer. A nullable struct lists the fields of its underlying struct.
    /// </summary>
    internal sealed class ReflectionTransferFieldCatalog : IFieldValueSourceProvider
    {
        public FieldIdentifierMap FieldIdentifiers { get; }

        ReflectionTransferFieldCatalog(FieldIdentifierMap fieldIdentifiers)
        {
            FieldIdentifiers = fieldIdentifiers;
        }

        internal static ReflectionTransferFieldCatalog Create(Type type)
        {
            if (ValueTypeInfoRegistry.IsNullableValueType(type, out var underlyingType))
                type = underlyingType;

            var fields = new FieldIdentifierMap();
            for (var level = type; level != null && level != typeof(object); level = level.BaseType)
            {
                foreach (var field in level.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsDefined(typeof(NonSerializedAttribute), false) || field.FieldType.IsPointer || field.FieldType.IsFunctionPointer)
                        continue;

                    var strategy = FieldLevelTransferStrategy.InstanceLevelStrategy;
                    foreach (var options in field.GetCustomAttributes<CodeReloadFieldTranferOptionsAttribute>(false))
                    {
                        strategy = options.Options switch
                        {
                            CodeReloadFieldTranferOptions.AlwaysTransfer => FieldLevelTransferStrategy.CreateInstanceAndTransferMembers,
                            CodeReloadFieldTranferOptions.NoPolymorphicReferences => FieldLevelTransferStrategy.ReuseInstance,
                            _ => FieldLevelTransferStrategy.NoTransfer,
                        };
                    }
                    if (strategy == FieldLevelTransferStrategy.NoTransfer)
                        continue;

                    var isExplicitSerializeReference = false;
                    foreach (var attribute in field.CustomAttributes)
                        isExplicitSerializeReference |= attribute.AttributeType.Name is "SerializeReference" or "SerializeReferenceAttribute";

                    fields.TryAdd(FieldIdentifier.FromFieldInfo(field), new FieldTransferInfo(field, strategy, isExplicitSerializeReference));
                }
            }
            return new ReflectionTransferFieldCatalog(fields);
        }

        /// <summary>
        /// The catalog's entries whose identifiers the other (source) catalog also has, with a
        /// type that the transfer can write into this catalog's field. A field whose new type
        /// can't take the old value is left out and keeps its new default.
        /// </summary>
        internal ReflectionTransferFieldCatalog IntersectWith(ReflectionTransferFieldCatalog other, ITypeMapService typeMapService)
        {
            var fields = new FieldIdentifierMap();
            foreach (var (identifier, info) in FieldIdentifiers.FlatEntries)
            {
                if (other.FieldIdentifiers.TryGetValue(identifier, out var source) && CanTransfer(source.FieldType, info.FieldType, typeMapService))
                    fields.TryAdd(identifier, info);
            }
            return new ReflectionTransferFieldCatalog(fields);
        }

        /// <summary>
        /// As TransferBase.TryTransferType and TransferField go: primitives convert, an enum
        /// converts to and from an enum, a primitive or a string (EnumTransfer), and any other
        /// value is stored as its type in the new code, which the target field must be able to hold.
        /// </summary>
        static bool CanTransfer(Type sourceType, Type targetType, ITypeMapService typeMapService)
        {
            if (sourceType.IsPrimitive && targetType.IsPrimitive)
                return true;
            if (sourceType.IsEnum || targetType.IsEnum)
                return IsEnumConvertible(sourceType) && IsEnumConvertible(targetType);
            return typeMapService.TryGetUpdatedType(sourceType) is { } updatedType && targetType.IsAssignableFrom(updatedType);
        }

        static bool IsEnumConvertible(Type type) => type.IsEnum || type.IsPrimitive || type == typeof(string);

        /// <summary>
        /// False for a field the catalog does not list, and for a null or void source.
        /// </summary>
        public bool TryGetSourceField(SourceValue sourceObject, FieldIdentifier identifier, TransferContext transferContext, out SourceValue field)
        {
            if (sourceObject.Kind is SourceValueKind.Null or SourceValueKind.Void || !FieldIdentifiers.TryGetValue(identifier, out var info))
            {
                field = default;
                return false;
            }

            // The offsets are those of the underlying struct, which its box holds.
            if (ValueTypeInfoRegistry.IsNullableValueType(sourceObject.ValueType, out _))
                sourceObject = SourceValue.FromReferenceTypeOrBoxedValue(sourceObject.GetObject());

            field = SourceValue.FromFieldOffset(sourceObject, info.Offset, info.FieldType, info.ValueTypeInfo);
            field.IsExplicitSerializeReference = info.IsExplicitSerializeReference;
            return true;
        }
    }

    /// <summary>
    /// Field entries in declaration order, most derived type first, with lookup by identifier.
    /// </summary>
    internal sealed class FieldIdentifierMap
    {
        readonly Dictionary<FieldIdentifier, FieldTransferInfo> _byIdentifier = new();
        readonly List<(FieldIdentifier, FieldTransferInfo)> _flatEntries = new();

        public IReadOnlyList<(FieldIdentifier, FieldTransferInfo)> FlatEntries => _flatEntries;

        public bool TryGetValue(FieldIdentifier identifier, out FieldTransferInfo info) => _byIdentifier.TryGetValue(identifier, out info);

        internal void TryAdd(FieldIdentifier identifier, FieldTransferInfo info)
        {
            if (_byIdentifier.TryAdd(identifier, info))
                _flatEntries.Add((identifier, info));
        }
    }

    /// <summary>
    /// Pairs a source type's catalog with the target fields it can fill: enumerating gives the
    /// source catalog to read from and the target entries that the source also has.
    /// </summary>
    internal sealed class SourceTargetFieldCatalogMap
    {
        readonly (ReflectionTransferFieldCatalog, ReflectionTransferFieldCatalog)[] _pairs;

        public SourceTargetFieldCatalogMap(ReflectionTransferFieldCatalog sourceCatalog, ReflectionTransferFieldCatalog targetCatalog, ITypeMapService typeMapService)
        {
            _pairs = new[] { (sourceCatalog, targetCatalog.IntersectWith(sourceCatalog, typeMapService)) };
        }

        public IEnumerator<(ReflectionTransferFieldCatalog, ReflectionTransferFieldCatalog)> GetEnumerator()
        {
            return ((IEnumerable<(ReflectionTransferFieldCatalog, ReflectionTransferFieldCatalog)>)_pairs).GetEnumerator();
        }
    }
}
