/*
 * Decides, per type, how values move from an old set of assembly load contexts to a new one. It
 * answers whether a type is short-living (tied to an old or new collectible context), whether it
 * can be serialized on the source or the target side, and which type in the new contexts replaces
 * it. All answers are computed once per type in GetUpdateTypeInfo and cached in a concurrent
 * dictionary that the public queries read. The source and target object mappers judge Unity object
 * status and receive the serialize and deserialize callbacks.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using Unity.Scripting.ObjectTransfer;

namespace Unity.Private.Scripting.ObjectTransfer
{
    internal class TypeMapService : ITypeMapService
    {
        /// <summary>
        /// Keyed by the type as first seen; entries are never removed, so a null updatedType stored
        /// here stays for the service's lifetime.
        /// </summary>
        private readonly ConcurrentDictionary<Type, UpdateTypeInfo> _updateTypeMappings = new ConcurrentDictionary<Type, UpdateTypeInfo>();

        private readonly IUnityObjectMapper _sourceObjectMapper;
        private readonly IUnityObjectMapper _targetObjectMapper;

        /// <summary>
        /// Types from old contexts are remapped to new ones by assembly name; types from kept and
        /// new contexts map to themselves.
        /// </summary>
        private readonly ImmutableHashSet<AssemblyLoadContext> _oldALCs;
        private readonly ImmutableHashSet<AssemblyLoadContext> _newALCs;
        private readonly ImmutableHashSet<AssemblyLoadContext> _keptALCs;

        private readonly ImmutableDictionary<string, Assembly> _newALCAssemblies;

        public IUnityObjectMapper SourceObjectMapper => _sourceObjectMapper;
        public IUnityObjectMapper TargetObjectMapper => _targetObjectMapper;

        internal ImmutableHashSet<AssemblyLoadContext> OldALCs => _oldALCs;
        internal ImmutableHashSet<AssemblyLoadContext> NewALCs => _newALCs;
        internal ImmutableHashSet<AssemblyLoadContext> KeptALCs => _keptALCs;

        [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code",
            Justification = "Access to the UnityEngine assembly from longliving ALC")]
        public TypeMapService(IUnityObjectMapper sourceObjectMapper, IUnityObjectMapper targetObjectMapper, ImmutableHashSet<AssemblyLoadContext> oldALCs, ImmutableHashSet<AssemblyLoadContext> newALCs, ImmutableHashSet<AssemblyLoadContext> keptALCs)
        {
            _sourceObjectMapper = sourceObjectMapper;
            _targetObjectMapper = targetObjectMapper;

            _oldALCs = oldALCs;
            _newALCs = newALCs;
            _keptALCs = keptALCs;

            // Indexes new-context assemblies by simple name so an old assembly can find its
            // replacement; if two share a name, the one enumerated last wins, and unnamed
            // assemblies are skipped.
            Dictionary<string, Assembly> newALCAssemblies = new();

            foreach (var alc in newALCs)
            {
                foreach (var assembly in alc.Assemblies)
                {
                    var assemblyName = assembly.GetName().Name;
                    if(assemblyName != null)
                        newALCAssemblies[assemblyName] = assembly;
                }
            }
            _newALCAssemblies = newALCAssemblies.ToImmutableDictionary();
        }

        /// <summary>
        /// Arrays and List&lt;T&gt; are serializable exactly when their element is, recursing
        /// through the cache, so List&lt;List&lt;int&gt;&gt; resolves through List&lt;int&gt; down
        /// to int.
        /// </summary>
        private bool ComputeIsTypeSerializable(Type type)
        {
            if (type.IsPrimitive || type.IsEnum)
                return true;

            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                return IsTypeSerializable(elementType!);
            }

            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var genericArguments = type.GetGenericArguments();
                return IsTypeSerializable(genericArguments[0]);
            }

            // this is not entirely true, since types with serialized structure references might not be Serializable but still be fine in most cases
            // but we can't detect that here, so we'll assume this is true 
            if (type.IsDefined(typeof(SerializableAttribute), false))
                return true;

            // Any Type-derived value, such as a runtime type object, counts as serializable.
            if (typeof(Type).IsAssignableFrom(type))
                return true;

            return false;
        }

        /// <summary>
        /// Primitives and enums answer true before any lookup; every other type reads cached flags,
        /// computed on first use.
        /// </summary>
        internal bool IsTypeSerializable(Type type)
        {
            if (type.IsPrimitive || type.IsEnum)
                return true;
            return GetUpdateTypeInfo(type).isSerializable;
        }

        public bool IsTargetTypeSerializable(Type type)
        {
            if(type.IsPrimitive || type.IsEnum)
                return true;
            return GetUpdateTypeInfo(type).isTargetTypeSerializable;
        }

        public bool IsSourceTypeSerializable(Type type)
        {
            if (type.IsPrimitive || type.IsEnum)
                return true;
            return GetUpdateTypeInfo(type).isSourceTypeSerializable;
        }

        /// <summary>
        /// Judges a concrete value rather than its static type; a Null kind is never serializable
        /// unless its declared type is primitive or enum, and an unknown kind throws.
        /// </summary>
        public bool IsSourceValueSerializable(SourceValue sourceValue)
        {
            if (sourceValue.ValueType.IsPrimitive || sourceValue.ValueType.IsEnum)
                return true;

            switch (sourceValue.Kind)
            {
                case SourceValueKind.Null:
                    return false;
                // For values held through an interface, the checks run in order: plain
                // serializability, being a Unity object to the source mapper, a collection whose
                // item type is source-serializable, and finally IsExplicitSerializeReference
                // together with the type's explicit flag.
                case SourceValueKind.InterfaceBoxedValueOrReferenceType:
                case SourceValueKind.InterfaceBoxedValueType:
                    var runtimeTypeInfo = GetUpdateTypeInfo(sourceValue.ValueType);
                    // this is not entirely true, since types with serialized structure references might not be Serializable but still be fine in most cases
                    // but we can't detect that here, so we'll assume this is true 
                    if (runtimeTypeInfo.isSerializable)
                        return true;

                    // check if underlying object is an Unity object
                    if (_sourceObjectMapper.DetermineObjectType(sourceValue.GetObject()) == UnityObjectType.UnityObject)
                        return true;

                    if (runtimeTypeInfo.collectionItemType != null)
                    {
                        // must be a collection otherwise it would have been already covered case
                        if (GetUpdateTypeInfo(runtimeTypeInfo.collectionItemType).isSourceTypeSerializable)
                            return true;
                    }

                    // check if it was serializable explicitly
                    if (!sourceValue.IsExplicitSerializeReference || !runtimeTypeInfo.isSerializableExplicitly)
                        return false;

                    return true;
                // Values stored under their own type use the precomputed source flag directly.
                case SourceValueKind.Value:
                case SourceValueKind.Reference:
                    var typeInfo = GetUpdateTypeInfo(sourceValue.ValueType);
                    return typeInfo.isSourceTypeSerializable;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// E.g. List&lt;Foo&gt; with Foo from an old context is short-living through Foo, even
        /// though List&lt;&gt; comes from the core library; a kept-context type with no such
        /// argument is not.
        /// </summary>
        private bool ComputeIsShortLivingType(Type type)
        {
            if (!type.IsCollectible)
                return false;

            var typeAssemblyContext = AssemblyLoadContext.GetLoadContext(type.Assembly);
            if (typeAssemblyContext == null)
                return false;

            if (_oldALCs.Contains(typeAssemblyContext))
                return true;

            if (_newALCs.Contains(typeAssemblyContext))
                return true;

            if (type.IsConstructedGenericType)
            {
                for (int i = 0; i < type.GenericTypeArguments.Length; ++i)
                {
                    var genericArgument = type.GenericTypeArguments[i];
                    if (IsShortLivingType(genericArgument))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Non-collectible types skip the cache and are never short-living.
        /// </summary>
        public bool IsShortLivingType(Type type)
        {
            if (!type.IsCollectible)
                return false;

            return GetUpdateTypeInfo(type).isShortLiving;
        }

        /// <summary>
        /// Primitives and enums get an uncached info whose updatedType is null. Every other type
        /// goes through GetOrAdd with this passed as state, so the static lambda captures nothing.
        /// The factory calls back in for element, argument and definition types, and under
        /// contention GetOrAdd may run it more than once per key while keeping one result.
        /// </summary>
        private UpdateTypeInfo GetUpdateTypeInfo(Type originalType)
        {
            if (originalType.IsPrimitive || originalType.IsEnum)
                return new UpdateTypeInfo(originalType, isShortLiving: true, isSerializable: true, isSourceTypeSerializable: true, isTargetTypeSerializable: true, isSerializableExplicitly: true, collectionItemType: null);
            return _updateTypeMappings.GetOrAdd(originalType, static (type, self) =>
            {
                var isShortLiving = self.ComputeIsShortLivingType(type);
                var isSerializable = self.ComputeIsTypeSerializable(type);
                // The first generic argument of the reported collectionType becomes the item type.
                var isCollection = TypeSpecificServiceProvider.CollectionHelper.IsCollection(type, out var collectionType);

                // generic collection item type
                var collectionItemType = isCollection ? collectionType!.GetGenericArguments()[0] : null;

                // Source and target differ only in which mapper judges Unity object status, for
                // the type or for its items.
                var isSourceTypeSerializable = (isSerializable
                                                || self._sourceObjectMapper.DetermineObjectType(type).IsUnityObject()
                                                || (isCollection && self._sourceObjectMapper.DetermineObjectType(collectionItemType!).IsUnityObject()));

                var isTargetTypeSerializable = (isSerializable
                                || self._targetObjectMapper.DetermineObjectType(type).IsUnityObject()
                                || (isCollection && self._targetObjectMapper.DetermineObjectType(collectionItemType!).IsUnityObject()));

                // Explicit serializability is wider: a source-serializable type, a collection of
                // interfaces, or any non-delegate non-collection.
                var isSerializableExplicitly = isSourceTypeSerializable || (isCollection ? collectionItemType!.IsInterface : !typeof(Delegate).IsAssignableFrom(type));

                // original type can be non collection and still implement IList
                // but in that case the type itself cannot be serialized
                // which means isSourceTypeSerializable/isTargetTypeSerializable
                // should reflect it being non serializable at all
                var isActualCollection = isCollection && (type.IsArray ||
                                                   (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)));

                // A type that only implements a collection interface, such as a custom list class,
                // is reported as not serializable at all; its explicit flag then depends on its
                // item type.
                if (isCollection && !isActualCollection)
                {
                    isSerializableExplicitly = collectionItemType!.IsInterface || self.IsSourceTypeSerializable(collectionItemType!);
                    isSerializable = false;
                    isSourceTypeSerializable = false;
                    isTargetTypeSerializable = false;
                }

                var typeInfo = new UpdateTypeInfo(null, isShortLiving, isSerializable, isSourceTypeSerializable, isTargetTypeSerializable, isSerializableExplicitly, collectionItemType);

                // Types outside old and new contexts need no remapping.
                if (!isShortLiving)
                {
                    typeInfo.updatedType = type;
                    return typeInfo;
                }

                // A constructed generic is rebuilt from its mapped definition and mapped
                // arguments; for List<Foo>, List<> maps to itself and Foo to its new-context twin.
                // Any unmapped piece or an arity mismatch leaves updatedType null, and that result
                // is cached.
                if (type.IsConstructedGenericType)
                {
                    var typeGenericDefinition = self.TryGetUpdatedType(type.GetGenericTypeDefinition());
                    if (typeGenericDefinition == null)
                        return typeInfo; // typeGenericDefinition can be null, because the type has not yet been mapped to ALC

                    var genericArguments = type.GenericTypeArguments;
                    var genericTypeArgumentsCount = typeGenericDefinition.GetGenericArguments().Length;
                    if (genericTypeArgumentsCount != genericArguments.Length)
                    {
                        return typeInfo;
                    }

                    var updatedGenericArguments = new Type[genericArguments.Length];
                    for (int i = 0; i < genericArguments.Length; ++i)
                    {
                        var genericArgument = genericArguments[i];
                        var updatedGenericArgument = self.TryGetUpdatedType(genericArgument);
                        if (updatedGenericArgument == null)
                            return typeInfo; // updatedGenericArgument can be null, because the type has not yet been mapped to ALC

                        updatedGenericArguments[i] = updatedGenericArgument;
                    }

                    // Make sure that generic type is a constructed type
                    // otherwise type map will treat it as a definition
                    // and will be mapping from definition, rather that from actual type.
                    typeInfo.updatedType = typeGenericDefinition.MakeGenericType(updatedGenericArguments);
                    return typeInfo;
                }

                // A context in none of the three sets throws, which leaves nothing cached;
                // old-context types are looked up by assembly simple name and full type name.
                var typeAssemblyContext = AssemblyLoadContext.GetLoadContext(type.Assembly);
                if (typeAssemblyContext == null)
                    throw new ArgumentException("Can't find AssemblyLoadContext owning " + type.AssemblyQualifiedName);

                if (self._keptALCs.Contains(typeAssemblyContext) || self._newALCs.Contains(typeAssemblyContext))
                {
                    typeInfo.updatedType = type;
                    return typeInfo;
                }

                if (!self._oldALCs.Contains(typeAssemblyContext))
                    throw new InvalidOperationException("ALC " + typeAssemblyContext.Name + " is unknown");

                var typeAssemblyName = type.Assembly.GetName().Name;
                if (typeAssemblyName == null)
                    return typeInfo;

                if (!self._newALCAssemblies.TryGetValue(typeAssemblyName, out var updatedAssembly))
                    return typeInfo; // updatedAssembly can be null, because the assembly is not loaded yet

                // Assembly.GetType returns null when the new assembly has no type of that full
                // name, so a removed type ends with a null updatedType.
                typeInfo.updatedType = updatedAssembly.GetType(type.FullName!);
                return typeInfo;
            }, this);
        }

        /// <summary>
        /// Returns the input for non-collectible types, otherwise the cached mapping, which may be
        /// null.
        /// </summary>
        public Type TryGetUpdatedType(Type originalType)
        {
            if (!originalType.IsCollectible)
                return originalType;

            var typeInfo = GetUpdateTypeInfo(originalType);
            return typeInfo.updatedType;
        }

        /// <summary>
        /// Serialization goes to the source mapper and deserialization to the target mapper,
        /// matching the direction the data moves.
        /// </summary>
        public void InvokeOnBeforeSerialize(object obj)
        {
            _sourceObjectMapper.OnBeforeSerialize(obj);
        }

        public void InvokeOnAfterDeserialize(object obj)
        {
            _targetObjectMapper.OnAfterDeserialize(obj);
        }

        /// <summary>
        /// Because this is a record struct, the factory fills in updatedType on its local copy
        /// before returning it to the cache.
        /// </summary>
        private record struct UpdateTypeInfo(Type? updatedType, bool isShortLiving, bool isSerializable, bool isSourceTypeSerializable, bool isTargetTypeSerializable, bool isSerializableExplicitly, Type? collectionItemType);
    }
}
