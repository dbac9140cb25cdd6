/*
 * Coordinates one pass that moves original objects into their updated types. TransferRoots runs in
 * two phases: first, empty updated instances are prepared for roots whose strategy creates new
 * instances; then each root is transferred by its strategy. Two dictionaries keyed by the original
 * object hold the shared state. One holds the prepared instances; the other maps every handled
 * original to its updated counterpart, so an object reached more than once yields one updated
 * instance. GetOrCreateUpdatedInstance consults the prepared instances before creating anything.
 * ConvertPrimitivesWithOverflow supplies numeric conversions for the transfer helpers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Unity.Scripting.ObjectTransfer
{
    internal sealed class TransferContext
    {
        public TransferContext(ITypeMapService typeMapService, TypeSpecificServiceProvider typeSpecificServiceProvider)
        {
            TypeMapService = typeMapService;
            TypeSpecificServiceProvider = typeSpecificServiceProvider;
            TransferStrategyResolver = new TransferStrategyResolver();
        }

        public ITypeMapService TypeMapService { get; }
        public TypeSpecificServiceProvider TypeSpecificServiceProvider { get; }
        public TransferStrategyResolver TransferStrategyResolver { get; }
        
        internal ConcurrentDictionary<object, object> PrepopulatedObjects => _prepopulatedObjects;
        internal ConcurrentDictionary<object, object> ProcessedInstances => _processedInstances;

        /// <summary>
        /// Written only by PrepopulateRoot and read by GetOrCreateUpdatedInstance; the keys are
        /// original root objects.
        /// </summary>
        readonly ConcurrentDictionary<object, object?> _prepopulatedObjects = new();
        /// <summary>
        /// Original instance to updated instance. Transfer checks it before transferring fields, so
        /// an instance reached a second time reuses the first result.
        /// </summary>
        readonly ConcurrentDictionary<object, object?> _processedInstances = new();

        /// <summary>
        /// Only the processed table is cleared; prepopulated instances stay.
        /// </summary>
        internal void ClearProcessedInstances()
        {
            _processedInstances.Clear();
        }
        
        public void TransferRoots(List<ITransferRoot> roots)
        {
            // Pre-populate the dictionary of processed instances with pre-populated instances
            foreach (var root in roots)
                PrepopulateRoot(root);

            // Every root is prepopulated before any is transferred. If root A references root B,
            // B's prepared instance already exists, and GetOrCreateUpdatedInstance returns it
            // instead of creating a second one.
            foreach (var root in roots)
                TransferInstanceLevelRoot(root);
        }

        internal void PrepopulateRoot(ITransferRoot root)
        {
            var originalRoot = SourceValue.FromTransferRoot(root);
            // Only roots that will get new instances are prepopulated; reuse strategies keep the
            // original object.
            var instanceTransferStrategy = TransferStrategyResolver.ResolveStrategyFor(originalRoot , this);
            if (instanceTransferStrategy is InstanceTransferStrategy.CreateInstanceAndTransferMembers)
            {
                var updatedType = TypeMapService.TryGetUpdatedType(root.GetOriginalObject().GetType());
                if (updatedType == null) // no schema
                    return;

                _ = TypeMapService.TargetObjectMapper.DetermineObjectType(updatedType); // DetermineObjectType has side effect that we rely on (CanBuildObject)
                if (TryCreatePrepopulatedInstance(root.GetOriginalObject(), updatedType, out var prepopulatedObject))
                {
                    // TryAdd keeps the first prepared instance if the same original appears twice.
                    _prepopulatedObjects.TryAdd(root.GetOriginalObject(), prepopulatedObject);
                }
            }
        }
        
        bool TryCreatePrepopulatedInstance(object originalObject, Type updatedType, 
            [MaybeNullWhen(false)] out object prepopulatedObject)
        {
            // Collections are never prepared here; returning false leaves them to the normal
            // creation path.
            if (TypeSpecificServiceProvider.CollectionHelper.IsCollection(updatedType, out _))
            {
                prepopulatedObject = null;
                return false;
            }
            
            var updatedTypeIsUnityObject = TypeMapService.TargetObjectMapper.DetermineObjectType(updatedType) != UnityObjectType.NotUnityObject;
            var originalObjectUnityObjectType = TypeMapService.SourceObjectMapper.DetermineObjectType(originalObject);
            
            if (originalObjectUnityObjectType != UnityObjectType.NotUnityObject)
            {
                // An attached Unity object is recreated through the mapper when the updated type
                // is also a Unity object. Otherwise it falls back to a parameterless constructor.
                // Other Unity object kinds are not prepared.
                if (originalObjectUnityObjectType == UnityObjectType.UnityObjectAttached)
                {
                    if (updatedTypeIsUnityObject)
                    {
                        prepopulatedObject = TypeMapService.TargetObjectMapper.RecreateObjectInstance(originalObject, updatedType); 
                        return true;
                    }
                    
                    // GetConstructors returns public constructors only, so a type whose
                    // parameterless constructor is private is not prepared.
                    if (Array.Exists(updatedType.GetConstructors(), t => t.GetParameters().Length == 0))
                    {
                        prepopulatedObject = Activator.CreateInstance(updatedType);
                        // Throws rather than storing a null prepared instance.
                        if (prepopulatedObject == null)
                        {
                            throw new NullReferenceException($"Failed to create prepopulated object of type {updatedType}");
                        }
                        return true;
                    }
                }
            }
            else
            {
                // An original that is not a Unity object gets a fresh instance from
                // CreateObjectInstance, not a recreation from the original.
                if (updatedTypeIsUnityObject)
                {
                    prepopulatedObject = TypeMapService.TargetObjectMapper.CreateObjectInstance(updatedType); 
                    return true;
                }

                if (Array.Exists(updatedType.GetConstructors(), t => t.GetParameters().Length == 0))
                {                
                    prepopulatedObject = Activator.CreateInstance(updatedType);
                    if (prepopulatedObject == null)
                    {
                        throw new NullReferenceException($"Failed to create prepopulated object of type {updatedType}");
                    }
                    return true;
                }
            }
            
            // Nothing is stored, so the instance is created later during the transfer itself.
            prepopulatedObject = null;
            return false;
        }
        
        internal void TransferInstanceLevelRoot(ITransferRoot root)
        {
            var originalRoot = SourceValue.FromTransferRoot(root);
            var instanceTransferStrategy = TransferStrategyResolver.ResolveStrategyFor(originalRoot , this);
            // NoTransfer clears the result. ReuseInstanceAndTransferReferences transfers onto the
            // original instance, and CreateInstanceAndTransferMembers transfers into a new one.
            switch (instanceTransferStrategy)
            {
                case InstanceTransferStrategy.NoTransfer:
                    root.SetUpdatedObject(null);
                    break;
                case InstanceTransferStrategy.ReuseInstanceAndTransferReferences:
                    Transfer(root, true);
                    break;
                case InstanceTransferStrategy.CreateInstanceAndTransferMembers:
                    Transfer(root, false);
                    break;
                case InstanceTransferStrategy.ReuseInstance:
                    // fields have been transferred; the original instance is the updated one
                    root.SetUpdatedObject(root.GetOriginalObject());
                    break;
                default:
                    // Any other strategy value throws.
                    throw new ArgumentOutOfRangeException($"{instanceTransferStrategy} is not implemented");
            }
        }
        
        /// <returns>True if the result value was obtained by calling <see cref="createFunction"/>.</returns>
        public bool GetOrCreateUpdatedInstance(object originalInstance, Func<object, object> createFunction, out object updatedInstance)
        {
            // The flag is set inside the factory, so it is true whenever this call added the
            // entry. That includes the case where a prepopulated instance was returned without
            // calling createFunction. ConcurrentDictionary.GetOrAdd may run the factory under
            // contention and still return another thread's value.
            var created = false;
            updatedInstance = _processedInstances.GetOrAdd(originalInstance, original =>
            {
                created = true;
                if (_prepopulatedObjects.TryGetValue(original, out var prepopulatedInstance))
                    return prepopulatedInstance;
                return createFunction(original);
            });

            return created;
        }

        /// <returns>True if the instance was registered and was the same as the <see cref="constructorInstanciated"/> parameter, and false if another instance was already registered in the processsed instance table.</returns>
        public bool RegisterInstanceCreatedByConstructor(object originalInstance, object constructorInstanciated, out object updatedInstance)
        {
            // The first registration wins. If another instance was already recorded,
            // updatedInstance receives that one and the method returns false.
            updatedInstance = _processedInstances.GetOrAdd(originalInstance, constructorInstanciated);
            return updatedInstance == constructorInstanciated;
        }

        public void Transfer(SourceValue originalSourceValue, TargetValue updatedSourceValue, bool reuseSourceInstance)
        {
            // A null source leaves the target untouched, and so does a type with no updated
            // mapping.
            if (originalSourceValue.Kind == SourceValueKind.Null)
                return;

            var originalType = originalSourceValue.ValueType;
            var updatedType = TypeMapService.TryGetUpdatedType(originalType);
            if (updatedType == null)
                return;
            
            // Informs user that serialization is occuring. Extensible by user for conditional guards or conversion code.
            if (originalSourceValue.Kind == SourceValueKind.Object)
                TypeMapService.InvokeOnBeforeSerialize(originalSourceValue.GetObject());

            // If we have fields, transfer those fields
            if (TypeSpecificServiceProvider.GetFieldTransfers(updatedType, originalSourceValue.IsExplicitSerializeReference, this) is { } fieldTransfers)
            {
                // An original already in the table is reused as is, skipping both field transfer
                // and the after-deserialize callback.
                if (_processedInstances.TryGetValue(originalSourceValue.GetObject(), out var existingObject))
                {
                    updatedSourceValue.Set(existingObject);
                    return;
                }
                
                fieldTransfers?.TransferFields(originalSourceValue, updatedSourceValue, this, reuseSourceInstance);
            }

            // informs user that deserialization is complete. Extensible by user for conditional guards or conversion code.
            if (updatedSourceValue.Kind == TargetValueKind.ObjectReference)
            {
                if (updatedSourceValue.GetObject() == null)
                    return;
                TypeMapService.InvokeOnAfterDeserialize(updatedSourceValue.GetObject());
            }
        }

        /// <summary>
        /// Float and double targets use Convert, which converts numerically, so int 3 becomes 3.0f.
        /// All other targets reinterpret bits in ConvertValueToTypeUnsafe.
        /// </summary>
        public static object ConvertPrimitivesWithOverflow(object value, Type targetType)
        {
            // Confirm that our fields assign to the filtered type
            var targetTypeCode =  Type.GetTypeCode(targetType);
            switch (targetTypeCode)
            {
                case TypeCode.Single:
                    return Convert.ToSingle(value);
                case TypeCode.Double:
                    return Convert.ToDouble(value);
                default: // doesn't hit floats that may overflow into Inf and NaN
                    return ConvertValueToTypeUnsafe(value, targetType);
            }
        }
        
        /// <summary>
        /// The source is written into an 8-byte buffer at its own width and read back at the
        /// target's width. On little-endian platforms narrowing keeps the low bytes: int 300
        /// (0x12C) read as byte gives 0x2C, which is 44. Int -1 read as uint gives 4294967295. A
        /// float or double source with a non-floating target is first replaced by 0f, so 2.5 to int
        /// gives 0.
        /// </summary>
        static unsafe object? ConvertValueToTypeUnsafe(object value, Type targetType)
        {
            // Note: should only be used for overflow
            // does not change inf or nan to float values!!
            if (value is float or double)
            {
                // only preserve inf/nan for double or float types
                if (targetType != typeof(float) && targetType != typeof(double))
                {
                    value = 0f;
                }
            }
            // Read from the source value
            byte* tempBuffer = stackalloc byte[8]; // Enough to hold the largest primitive (double)
            // Unsigned sources are stored through the signed pointer of the same width, which
            // writes the same bits.
            if (value is byte byteVal)
                *tempBuffer = byteVal;
            else if (value is sbyte sbyteVal)
                *(sbyte*)tempBuffer = sbyteVal;
            else if (value is short shortVal)
                *(short*)tempBuffer = shortVal;
            else if (value is ushort ushortVal)
                *(ushort*)tempBuffer = ushortVal;
            else if (value is int intVal)
                *(int*)tempBuffer = intVal;
            else if (value is uint uintVal)
                *(int*)tempBuffer = (int)uintVal;
            else if (value is long longVal)
                *(long*)tempBuffer = longVal;
            else if (value is ulong ulongVal)
                *(long*)tempBuffer = (long)ulongVal;
            else if (value is float floatVal)
                *(float*)tempBuffer = floatVal;
            else if (value is double doubleVal)
                *(double*)tempBuffer = doubleVal;
            else if (value is char charVal)
                *(char*)tempBuffer = charVal;
            else
                throw new InvalidCastException($"Unsupported type: {value.GetType()}");

            // Write to the target value
            if (targetType == typeof(byte))
                return *(byte*)tempBuffer;
            if (targetType == typeof(sbyte))
                return *(sbyte*)tempBuffer;
            if (targetType == typeof(short))
                return *(short*)tempBuffer;
            if (targetType == typeof(ushort))
                return *(ushort*)tempBuffer;
            if (targetType == typeof(int))
                return *(int*)tempBuffer;
            if (targetType == typeof(uint))
                return *(uint*)tempBuffer;
            if (targetType == typeof(long))
                return *(long*)tempBuffer;
            if (targetType == typeof(ulong))
                return *(ulong*)tempBuffer;
            if (targetType == typeof(float))
                return *(float*)tempBuffer;
            if (targetType == typeof(double))
                return *(double*)tempBuffer;
            if (targetType == typeof(char))
                return *(char*)tempBuffer;

            // Target types not listed, such as bool or decimal, throw, as do unlisted source types
            // above.
            throw new InvalidCastException($"Unsupported target type: {targetType}");
        }

        /// <summary>
        /// For roots: an unserializable source becomes null, and an already-processed original is
        /// reused. Otherwise a root target is used, so the result is written back through
        /// SetUpdatedObject.
        /// </summary>
        void Transfer(ITransferRoot root, bool reuseInstance)
        {
            var sourceValue = SourceValue.FromTransferRoot(root);
            var destinationValue = TargetValue.FromTransferRoot(root);
            
            if (!TypeMapService.IsSourceValueSerializable(sourceValue))
            {
                root.SetUpdatedObject(null);
                return;
            }

            if (_processedInstances.TryGetValue(root.GetOriginalObject(), out var updatedObject))
            {
                root.SetUpdatedObject(updatedObject);
                return;
            }

            Transfer(sourceValue, destinationValue, reuseInstance);
        }
        
        internal bool IsProcessedInstance(object value)
        {
            return _processedInstances.ContainsKey(value);
        }
    }
}
