using System;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Answers which types may be carried across a reload, and which updated type each maps to. It
    /// also runs serialization callbacks and exposes the Source and Target object mappers.
    /// </summary>
    internal interface ITypeMapService
    {
        /// <summary>
        /// Returns true if the given type's values can be transferred serialized to Target context.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool IsTargetTypeSerializable(Type type);

        /// <summary>
        /// Returns true if the given type's values can be transferred serialized from Source context.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool IsSourceTypeSerializable(Type type);

        /// <summary>
        /// Returns true if the given source value exists as a serializable value.
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        bool IsSourceValueSerializable(SourceValue sourceValue);

        /// <summary>
        /// Returns true if value of this type lives during serialization, but does not persist after deserialization (for Source->Target transfers).
        ///
        /// Use this function to identify and special-case source-only values during source->target transfers (such as transient compiler-injected state machines or closures).
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool IsShortLivingType(Type type);

        /// <summary>
        /// Returns the updated type of the given type.
        ///
        /// This is used during Code Reload transfer to map values of the Source type to their appropriate
        /// updated form in Target. For example when transferring between component types declared in user
        /// code that may have been updated in the C# code.
        /// </summary>
        /// <param name="originalType"></param>
        /// <returns>The updated type, or <c>null</c> if no mapping has been defined</returns>
        Type TryGetUpdatedType(Type originalType);

        /// <summary>
        /// Invokes the OnBeforeSerialize callback on the given object.
        /// </summary>
        /// <param name="obj">the object being invoked.</param>
        void InvokeOnBeforeSerialize(object obj);

        /// <summary>
        /// Invokes the OnAfterDeserialize callback on the given object.
        /// </summary>
        /// <param name="obj">The object being invoked.</param>
        void InvokeOnAfterDeserialize(object obj);

        /// <summary>
        /// The object mapper for Source context.
        /// </summary>
        internal IUnityObjectMapper SourceObjectMapper { get; }

        /// <summary>
        /// The object mapper for Target context.
        /// </summary>
        internal IUnityObjectMapper TargetObjectMapper { get; }

        /// <summary>
        /// Returns true if the given type's values can be transferred serialized.
        ///
        /// Types that map to an updated type are checked against the Source context, all others against the Target context.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsTypeSerializable(Type type)
        {
            // Any result that differs from the type takes the Source check, and that includes a
            // null result. Only a type mapped to itself takes the Target check.
            if (TryGetUpdatedType(type) != type)
                return IsSourceTypeSerializable(type);
            else
                return IsTargetTypeSerializable(type);
        }
    }
}
