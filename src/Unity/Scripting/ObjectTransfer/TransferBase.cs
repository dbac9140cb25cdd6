/*
 * Base class for per-type transfer implementations. It stores the updated target type and declares
 * the two abstract operations: transferring fields from a source into a target, and looking up a
 * source field by identifier. The shared static helpers handle primitives, strings and enums
 * directly. They also turn a field-level strategy choice into an instance-level strategy.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Unity.Scripting.ObjectTransfer
{
    internal abstract class TransferBase : ITypeTransfer, IFieldTransfers, IFieldValueSourceProvider
    {
        public Type TargetType { get; }

        protected TransferBase(Type targetType)
        {
            TargetType = targetType;
        }
        
        public abstract void TransferFields(SourceValue source, TargetValue target, TransferContext transferContext, bool patchSourceInstance);
        public abstract bool TryGetSourceField(SourceValue sourceObject, FieldIdentifier identifier, TransferContext transferContext, out SourceValue field);
        
        /// <summary>
        /// Returns true when the value was handled here: same primitive is a raw copy, different
        /// primitives are converted, strings pass the reference through, and an enum on either side
        /// goes to EnumTransfer. False leaves structs and classes to the caller.
        /// </summary>
        protected static bool TryTransferType(SourceValue sourceValue, TargetValue targetValue, Type targetType)
        {
            var originalType = sourceValue.ValueType;
            // The property pattern is false when originalType is null.
            if (originalType is { IsPrimitive: true } && targetType.IsPrimitive)
            {
                if (originalType == targetType)
                {
                    sourceValue.CopyTo(targetValue);
                    return true;
                }
                
                var convertedValue = sourceValue.GetObject();
                // Example: an int 300 into a byte field gives 44 through
                // ConvertPrimitivesWithOverflow.
                if (targetType != originalType && !targetType.IsAssignableFrom(originalType))
                    convertedValue = TransferContext.ConvertPrimitivesWithOverflow(convertedValue, targetType);
                    
                targetValue.Set(convertedValue);

                return true;
            }

            if (originalType == typeof(string) && targetType == typeof(string))
            {
                targetValue.Set(sourceValue.GetObject());
                return true;
            }
            
            if (originalType!.IsEnum || targetType.IsEnum)
            {
                EnumTransfer.TransferFields(sourceValue, targetValue, targetType);
                return true;
            }

            return false;
        }

        protected static InstanceTransferStrategy DetermineTransferStrategy(FieldLevelTransferStrategy targetTransferStrategy, SourceValue sourceValue, TransferContext transferContext)
        {
            // NoTransfer throws because such fields must be skipped before this point.
            // InstanceLevelStrategy defers to the resolver for this particular source value. The
            // two fixed choices map one to one.
            return targetTransferStrategy switch {
                FieldLevelTransferStrategy.NoTransfer => throw new InvalidOperationException("NoTransfer should already have been filtered"),
                FieldLevelTransferStrategy.InstanceLevelStrategy => transferContext.TransferStrategyResolver.ResolveStrategyFor(sourceValue, transferContext),
                FieldLevelTransferStrategy.ReuseInstance => InstanceTransferStrategy.ReuseInstance,
                FieldLevelTransferStrategy.CreateInstanceAndTransferMembers => InstanceTransferStrategy.CreateInstanceAndTransferMembers,
                _ => throw new ArgumentOutOfRangeException(nameof(targetTransferStrategy), targetTransferStrategy, $"Unknown {nameof(FieldLevelTransferStrategy)} {targetTransferStrategy}")
            };
        }

        public enum FieldLevelTransferStrategy
        {
            NoTransfer,
            InstanceLevelStrategy,
            ReuseInstance,
            CreateInstanceAndTransferMembers,
        }
    }
}
