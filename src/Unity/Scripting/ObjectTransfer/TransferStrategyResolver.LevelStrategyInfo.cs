/*
 * Defines the type-level result record and the two query contexts that strategy handlers pass by
 * ref. Each context allocates its set of visited types or objects on the first add, and reports
 * IsRoot while that set is empty. Each also carries a HasHitRecursion flag for callers to set. The
 * contexts are structs, so they must travel by ref for added visits and the flag to reach the
 * caller.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    internal record struct TypeLevelStrategyInfo : IEquatable<TypeLevelStrategyInfo>
    {
        public TypeLevelStrategyInfo(
            TypeTransferStrategy Strategy,
            bool IsPolymorphicType,
            bool HasPolymorphicFields
        )
        {
            this.Strategy = Strategy;
            this.IsPolymorphicType = IsPolymorphicType;
            this.HasPolymorphicFields = HasPolymorphicFields;
        }

        /// <summary>
        /// The setters let a handler adjust a copy of a result, as the KeyValuePair handler does
        /// with IsPolymorphicType.
        /// </summary>
        public TypeTransferStrategy Strategy { readonly get; set; }
        public bool IsPolymorphicType { readonly get; set; }
        public bool HasPolymorphicFields { readonly get; set; }

        public readonly void Deconstruct(
            out TypeTransferStrategy Strategy,
            out bool IsPolymorphicType,
            out bool HasPolymorphicFields
        )
        {
            Strategy = this.Strategy;
            IsPolymorphicType = this.IsPolymorphicType;
            HasPolymorphicFields = this.HasPolymorphicFields;
        }
    }

    internal struct TypeLevelStrategyQueryContext
    {
        System.Collections.Generic.HashSet<System.Type> _observedTypes;

        public TypeLevelStrategyQueryContext(TransferContext transferContext)
        {
            _observedTypes = null;
            this.HasHitRecursion = false;
            this.Context = transferContext;
        }

        public TransferContext Context { readonly get; private set; }

        /// <summary>
        /// Add returns false when the type is already in the set, which is how a revisit shows.
        /// </summary>
        public bool AddVisitedType(System.Type type) => (_observedTypes ??= new()).Add(type);

        public bool RemoveVisitedType(System.Type type)
        {
            if (_observedTypes == null)
                return false;

            return _observedTypes.Remove(type);
        }

        public bool HasVisitedType(System.Type type)
        {
            if (_observedTypes == null)
                return false;

            return _observedTypes.Contains(type);
        }

        /// <summary>
        /// True before the first add and again once every added type has been removed.
        /// </summary>
        public bool IsRoot => _observedTypes == null || _observedTypes.Count == 0;
        public bool HasHitRecursion { readonly get; set; }
    }

    internal struct InstanceLevelStrategyQueryContext
    {
        System.Collections.Generic.HashSet<object> _observedObjects;

        public InstanceLevelStrategyQueryContext(TransferContext transferContext)
        {
            _observedObjects = null;
            this.HasHitRecursion = false;
            this.Context = transferContext;
        }

        public TransferContext Context { readonly get; private set; }

        /// <summary>
        /// Objects compare with their own equality. Add returns false when the object is already
        /// present.
        /// </summary>
        public bool AddVisitedObject(object obj) => (_observedObjects ??= new()).Add(obj);

        public bool RemoveVisitedObject(object obj)
        {
            if (_observedObjects == null)
                return false;

            return _observedObjects.Remove(obj);
        }

        public bool HasVisitedObject(object obj)
        {
            if (_observedObjects == null)
                return false;

            return _observedObjects.Contains(obj);
        }

        /// <summary>
        /// True until the first object is added, and again if every added object has been removed.
        /// </summary>
        public bool IsRoot => _observedObjects == null || _observedObjects.Count == 0;
        public bool HasHitRecursion { readonly get; set; }
    }
}
