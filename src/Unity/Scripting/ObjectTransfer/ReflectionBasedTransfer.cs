/*
 * Populates a target value of one fixed type from a source value, field by field, using field
 * catalogs obtained from the transfer context. The constructor builds the target type's catalog
 * and a per-source-type cache that pairs each source catalog with it. TransferFields either writes
 * a value-type target in place through field offsets, or obtains a target instance through the
 * context, and then walks every paired field. Each field goes to TransferField, which applies the
 * resolved instance strategy and recurses through the context for nested values. For reference
 * types on both sides that implement IRequireNativeTransfer, the native data is copied after the
 * managed fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using static Unity.Scripting.ObjectTransfer.TransferBase;

namespace Unity.Scripting.ObjectTransfer
{
    internal sealed class ReflectionBasedTransfer : TransferBase
    {
        /// <summary>
        /// Holds one source-to-target field map per source type, and all of them share the single
        /// target catalog passed in. CreateEntry builds each map from the catalog the context
        /// reports for that source type.
        /// </summary>
        class FieldCatalogCachePerSourceType : TypeAssociatedCacheBase<SourceTargetFieldCatalogMap, TransferContext>
        {
            private readonly ReflectionTransferFieldCatalog _targetTypeCatalog;
            public FieldCatalogCachePerSourceType(ReflectionTransferFieldCatalog targetTypeCatalog)
            {
                _targetTypeCatalog = targetTypeCatalog;
            }

            protected override SourceTargetFieldCatalogMap CreateEntry(
                Type sourceType,
                in TransferContext transferContext)
            {
                var sourceCatalog = transferContext.TypeSpecificServiceProvider.GetFieldTransferCatalog(sourceType, transferContext);
                return new SourceTargetFieldCatalogMap(sourceCatalog, _targetTypeCatalog, transferContext.TypeMapService);
            }
        }

        /// <summary>
        /// Per-field data gathered once when the catalog is built. It holds the field's type, its
        /// byte offset as reported by UnsafeUtility, the value-type info for the field type, and
        /// the field-level strategy that TransferFields and TransferField consult.
        /// </summary>
        internal class FieldTransferInfo
        {
            public Type FieldType { get; }
            public uint Offset { get; }
            internal ValueTypeInfoRegistry.ValueTypeInfo? ValueTypeInfo { get; }
            public FieldLevelTransferStrategy TransferStrategy { get; }
            public bool IsExplicitSerializeReference { get; }

            internal FieldTransferInfo(
                FieldInfo fieldInfo,
                FieldLevelTransferStrategy transferStrategy,
                bool isExplicitSerializeReference
            )
            {
                FieldType = fieldInfo.FieldType;
                // TransferFields later uses this offset with TargetValue.FromFieldOffset. The
                // offset is applied either to a value-type target or to the created object
                // instance.
                Offset = UnsafeUtility.GetFieldOffset(fieldInfo);
                TransferStrategy = transferStrategy;
                ValueTypeInfo = ValueTypeInfoRegistry.GetValueTypeInfo(fieldInfo.FieldType);
                IsExplicitSerializeReference = isExplicitSerializeReference;
            }
        }

        /// <summary>
        /// Catalog of the target type. Besides feeding the cache, it also serves TryGetSourceField
        /// lookups.
        /// </summary>
        ReflectionTransferFieldCatalog _fieldsCatalog = null;
        /// <summary>
        /// When this is non-null and the target can act as a field-offset origin, fields are
        /// written directly into the target's memory and no instance is created.
        /// </summary>
        readonly ValueTypeInfoRegistry.ValueTypeInfo? _valueTypeInfo;
        readonly FieldCatalogCachePerSourceType _fieldCatalogMaps;

        public ReflectionBasedTransfer(Type targetType, TransferContext context)
            : base(targetType)
        {
            _valueTypeInfo = ValueTypeInfoRegistry.GetValueTypeInfo(targetType);
            _fieldsCatalog = context.TypeSpecificServiceProvider.GetFieldTransferCatalog(targetType, context);
            _fieldCatalogMaps = new FieldCatalogCachePerSourceType(_fieldsCatalog);
        }

        public override bool TryGetSourceField(SourceValue sourceObject, FieldIdentifier identifier, TransferContext transferContext, out SourceValue field)
        {
            return _fieldsCatalog.TryGetSourceField(sourceObject, identifier, transferContext, out field);
        }

        public override void TransferFields(SourceValue source, TargetValue target, TransferContext transferContext,bool reuseSourceInstance)
        {
            // A void source has nothing to copy, so the target is left untouched.
            if (source.Kind == SourceValueKind.Void)
                return;

            var sourceType = source.ValueType;

            // Both conditions are needed. A value-type target that cannot serve as an offset
            // origin still goes through the instance path below.
            var targetIsValueTypeMemberAccess = target.CanBeUsedAsFieldOffsetOrigin && _valueTypeInfo is not null;

            object targetInstance = null;

            // When the context reports false, the out instance is stored in the target as it is,
            // and no fields are copied onto it.
            if (!targetIsValueTypeMemberAccess && !TryCreateTargetInstance(source, target, sourceType, transferContext, reuseSourceInstance, out targetInstance))
            {
                target.Set(targetInstance);
                return;
            }

            // targetIsValueTypeMemberAccess == populating a value type (e.g. struct or enum based type)
            if (targetIsValueTypeMemberAccess && ValueTypeInfoRegistry.IsNullableValueType(target.ValueType, out _))
                target = _valueTypeInfo!.Value.InitializeNullableToDefault(ref target.UnsafeGetUnderlyingValueSpan()[0]);

            // Checked after the instance is obtained, so an unserializable source stops before any
            // field is read.
            if (!transferContext.TypeMapService.IsSourceValueSerializable(source))
                return;

            // The cached map for this source type yields pairs of source catalog and
            // source-to-target map. FlatEntries lists each source identifier with the target field
            // it feeds.
            foreach (var (sourceCatalog, sourceTargetCatalog) in _fieldCatalogMaps.GetOrCreate(sourceType, transferContext))
                foreach (var (sourceIdentifier, targetFieldTransferInfo) in sourceTargetCatalog.FieldIdentifiers.FlatEntries)
                {
                    // With reuseSourceInstance, the target is the source object itself (see
                    // TryCreateTargetInstance). Fields that are reused by reference therefore
                    // already hold the right value and are skipped.
                    if (
                        reuseSourceInstance &&
                        targetFieldTransferInfo.TransferStrategy == FieldLevelTransferStrategy.ReuseInstance
                    )
                        continue;

                    // A field that cannot be read from this source is skipped, and the target
                    // field keeps its current content.
                    if (!sourceCatalog.TryGetSourceField(source, sourceIdentifier, transferContext,  out var sourceFieldValue))
                        continue;

                    // In the value-type path the offset is taken from the target itself. Otherwise
                    // it is taken from the instance obtained above.
                    var targetFieldValue = targetIsValueTypeMemberAccess
                        ? TargetValue.FromFieldOffset(target, targetFieldTransferInfo.Offset, targetFieldTransferInfo.FieldType, targetFieldTransferInfo.ValueTypeInfo)
                        : TargetValue.FromFieldOffset(targetInstance, targetFieldTransferInfo.Offset, targetFieldTransferInfo.FieldType, targetFieldTransferInfo.ValueTypeInfo);

                    TransferField(sourceFieldValue, targetFieldTransferInfo, targetFieldValue, transferContext, reuseSourceInstance);
                }

            // Both the source value type and the target type must be reference types before their
            // native data is compared.
            if (!source.ValueType.IsValueType && !TargetType.IsValueType)
            {
                if (source.GetObject() is IRequireNativeTransfer sourceNativeTransfer
                    && targetInstance is IRequireNativeTransfer targetNativeTransfer
                )
                {
                    targetNativeTransfer.CopyNativeFrom(sourceNativeTransfer.GetNativePointer());
                }
            }

            // targetInstance stays null in the value-type path, because the fields were already
            // written in place.
            if (targetInstance is not null)
                target.Set(targetInstance);
        }

        /// <summary>
        /// TryTransferType gets the first chance at the field. Otherwise DetermineTransferStrategy
        /// picks among four outcomes. ReuseInstance copies or assigns the value. The two transfer
        /// cases recurse through the context, with or without reusing the source instance.
        /// NoTransfer leaves the target field unchanged.
        /// </summary>
        static void TransferField(
            SourceValue sourceFieldValue,
            FieldTransferInfo targetFieldTransferInfo,
            TargetValue targetFieldValue,
            TransferContext transferContext,
            bool reuseSourceInstance
        )
        {
            if (!transferContext.TypeMapService.IsSourceValueSerializable(sourceFieldValue))
                return;

            var fieldType = targetFieldTransferInfo.FieldType;
            if (TryTransferType(sourceFieldValue, targetFieldValue, fieldType))
                return;

            var transferStrategy = DetermineTransferStrategy(targetFieldTransferInfo.TransferStrategy, sourceFieldValue, transferContext);
            switch (transferStrategy)
            {
                // When the enclosing object is itself the reused source, the target field already
                // is the source field, so nothing is written.
                case InstanceTransferStrategy.ReuseInstance:
                    // if requested, copy the complete object in a non-reference way
                    if (!reuseSourceInstance)
                    {
                        // A matching type lets CopyTo copy the value directly. A differing type
                        // stores the source object through Set instead.
                        if (sourceFieldValue.ValueType == targetFieldValue.ValueType)
                            sourceFieldValue.CopyTo(targetFieldValue);
                        else
                            targetFieldValue.Set(sourceFieldValue.GetObject());
                    }
                    break;
                case InstanceTransferStrategy.ReuseInstanceAndTransferReferences:
                    transferContext.Transfer(sourceFieldValue, targetFieldValue, reuseSourceInstance: true);
                    break;
                case InstanceTransferStrategy.CreateInstanceAndTransferMembers:
                    transferContext.Transfer(sourceFieldValue, targetFieldValue, reuseSourceInstance: false);
                    break;
                case InstanceTransferStrategy.NoTransfer:
                    break;
                default:
                    // Reached only for a strategy value outside the four handled members.
                    throw new ArgumentOutOfRangeException(nameof(transferStrategy), $"Unknown transfer strategy {transferStrategy}");
            }
        }

        /// <summary>
        /// Chooses the object that will receive the fields and records the source-to-target pairing
        /// in the context. With reuseSourceInstance, the source object is its own target. Otherwise
        /// an object already in the target slot is reused unless the source is an explicit
        /// serialize reference, and a new object is created only when no object is reused. False
        /// means the caller must not copy fields and should store the out value directly.
        /// </summary>
        bool TryCreateTargetInstance(
            SourceValue source,
            TargetValue targetValue,
            Type sourceValueType,
            TransferContext transferContext,
            bool reuseSourceInstance,
            out object targetInstance
        )
        {
            // switch target instance
            if (reuseSourceInstance)
            {
                // The identity creator makes the context map the source object onto itself.
                var sourceObject = source.GetObject();
                if (!transferContext.GetOrCreateUpdatedInstance(
                    sourceObject,
                    static (sourceInstance) => sourceInstance,
                    out targetInstance
                ))
                {
                    return false;
                }
            }
            else
            {
                // check if we have already created a target instance for the source instance
                var targetInstanceToReuse = source.IsExplicitSerializeReference
                    ? null
                    : targetValue.GetObject();

                if (targetInstanceToReuse == null)
                {
                    // The default creator calls the target type's parameterless constructor. It
                    // turns a null result into an exception, so a null instance is never returned.
                    Func<object, object> creatorFunction = (sourceInstance) =>
                    {
                        var result = Activator.CreateInstance(TargetType);

                        if (result is null)
                            throw new NullReferenceException($"Failed to create instance of type {TargetType}");

                        return result;
                    };

                    var sourceTypeObjectLocationType = transferContext.TypeMapService.SourceObjectMapper.DetermineObjectType(source.ValueType);
                    var targetTypeObjectLocationType = transferContext.TypeMapService.TargetObjectMapper.DetermineObjectType(TargetType);

                    // When both source and target are Unity object kinds, the target mapper
                    // recreates the instance from the source instead of constructing it directly.
                    if (
                        sourceTypeObjectLocationType != UnityObjectType.NotUnityObject &&
                        targetTypeObjectLocationType != UnityObjectType.NotUnityObject
                    )
                    {
                        creatorFunction = (sourceInstance) => transferContext.TypeMapService.TargetObjectMapper.RecreateObjectInstance(sourceInstance, TargetType);
                    }

                    if (!transferContext.GetOrCreateUpdatedInstance(
                            source.GetObject(),
                            creatorFunction,
                            out targetInstance
                        )
                    )
                    {
                        return false;
                    }
                }
                else
                {
                    // The object already present in the target slot is registered as the target
                    // for this source, so it is reused rather than replaced.
                    if (!transferContext.RegisterInstanceCreatedByConstructor(source.GetObject(), targetInstanceToReuse, out targetInstance))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
