/*
 * Provides ready-made strategy handlers, exposed as static properties of
 * ITypeTransferStrategyHandler. Each handler answers two questions: a type-level answer, which
 * here never depends on the query context, and an instance-level answer for one concrete source
 * value. Most handlers return constants. The delegate and Type handlers report InstanceDependent
 * at type level and inspect the value itself to decide.
 */
using System;

namespace Unity.Scripting.ObjectTransfer
{
    /// <summary>
    /// Represents the logic that will be used to determine how an object should be
    /// transfered or reused.
    /// </summary>
    internal interface ITypeTransferStrategyHandler
    {
        /// <summary>
        /// Single shared instances. None of these handlers changes state after construction, so
        /// every caller can use the same object.
        /// </summary>
        public static ITypeTransferStrategyHandler AlwaysReuse { get; } =
            new AlwaysReuseHandler();

        public static ITypeTransferStrategyHandler AlwaysTransfer { get; } =
            new AlwaysTransferHandler();

        /// <summary>
        /// Reuses instances like AlwaysReuse, but flags the type as polymorphic.
        /// </summary>
        public static ITypeTransferStrategyHandler ReuseableButPolymorphic { get; } =
            new ReusableButPolymorphicHandler();

        /// <summary>
        /// The constructor argument only sets the IsPolymorphicType flag in the type-level answer.
        /// NoTransferPolymorphic differs from NoTransfer in that flag alone.
        /// </summary>
        public static ITypeTransferStrategyHandler NoTransfer { get; } =
            new NoTransferHandler(false);

        public static ITypeTransferStrategyHandler NoTransferPolymorphic { get; } =
            new NoTransferHandler(true);

        public static ITypeTransferStrategyHandler Delegate { get; } =
            new DelegateHandler();

        public static ITypeTransferStrategyHandler Type { get; } =
            new TypeTransferHandler();

        /// <summary>
        /// The type-level answer covers every instance of the type. The InstanceDependent strategy
        /// defers the decision to QueryInstanceLevelStrategy.
        /// </summary>
        TypeLevelStrategyInfo QueryTypeLevelStrategy(
            ref TypeLevelStrategyQueryContext context
        );

        /// <summary>
        /// Decides for one source value. The context is passed by ref so that visited-object
        /// tracking and the recursion flag reach the caller.
        /// </summary>
        InstanceTransferStrategy QueryInstanceLevelStrategy(
            SourceValue instance,
            ref InstanceLevelStrategyQueryContext context
        );


        private class AlwaysReuseHandler : ITypeTransferStrategyHandler
        {
            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context) => new TypeLevelStrategyInfo(
                Strategy: TypeTransferStrategy.ReuseInstance,
                IsPolymorphicType: false,
                HasPolymorphicFields: false
            );

            /// <summary>
            /// Every instance gets the same answer as the type level, so the value is never
            /// inspected.
            /// </summary>
            public InstanceTransferStrategy QueryInstanceLevelStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            ) => InstanceTransferStrategy.ReuseInstance;
        }

        private class AlwaysTransferHandler : ITypeTransferStrategyHandler
        {
            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context) => new TypeLevelStrategyInfo(
                Strategy: TypeTransferStrategy.CreateInstanceAndTransferMembers,
                IsPolymorphicType: false,
                HasPolymorphicFields: false
            );

            /// <summary>
            /// The strategy is constant here too: each instance is recreated and its members are
            /// transferred.
            /// </summary>
            public InstanceTransferStrategy QueryInstanceLevelStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            ) => InstanceTransferStrategy.CreateInstanceAndTransferMembers;
        }

        private class ReusableButPolymorphicHandler : ITypeTransferStrategyHandler
        {
            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context) => new TypeLevelStrategyInfo(
                Strategy: TypeTransferStrategy.ReuseInstance,
                IsPolymorphicType: true,
                HasPolymorphicFields: false
            );

            public InstanceTransferStrategy QueryInstanceLevelStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            ) => InstanceTransferStrategy.ReuseInstance;
        }

        private class NoTransferHandler : ITypeTransferStrategyHandler
        {
            public NoTransferHandler(bool isPolymorphicType) => IsPolymorphicType = isPolymorphicType;
            public bool IsPolymorphicType { get; }

            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context) => new TypeLevelStrategyInfo(
                Strategy: TypeTransferStrategy.NoTransfer,
                IsPolymorphicType: this.IsPolymorphicType,
                HasPolymorphicFields: false
            );

            /// <summary>
            /// Matches the type-level NoTransfer answer for every instance, whichever polymorphic
            /// flag is set.
            /// </summary>
            public InstanceTransferStrategy QueryInstanceLevelStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            ) => InstanceTransferStrategy.NoTransfer;
        }

        private sealed class DelegateHandler : ITypeTransferStrategyHandler
        {
            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context) => new TypeLevelStrategyInfo(
                // Delegates are always polymorphic because they will always be some unknown type whose actual type
                // can't be known without looking at the instance
                // Similarly, we don't know if they have polymorphic fields because we don't know what instance they refer to.
                // For the above reason, we also can't know whether the transfer strategy is constant (so it will always be Instance Dependent for now)
                Strategy: TypeTransferStrategy.InstanceDependent,
                IsPolymorphicType: true,
                HasPolymorphicFields: true
            );

            public InstanceTransferStrategy QueryInstanceLevelStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            )
            {
                // Anything that is not a Delegate, including a null reference, is reused as it is.
                if (instance.GetObject() is not System.Delegate @delegate)
                    return InstanceTransferStrategy.ReuseInstance;

                // An empty or null invocation list leads to reuse. A delegate that lists at least
                // one invocation is not transferred.
                if (@delegate.GetInvocationList() is not { Length: > 0 })
                    return InstanceTransferStrategy.ReuseInstance;

                return InstanceTransferStrategy.NoTransfer;
            }
        }

        private class TypeTransferHandler : ITypeTransferStrategyHandler
        {
            public TypeLevelStrategyInfo QueryTypeLevelStrategy(ref TypeLevelStrategyQueryContext context) => new TypeLevelStrategyInfo(
                // Similar to delegates, what happens to the Type instance depend on the direction of the transfer,
                // i.e. we may generate a `typeof` expression from the IL path of the transfer
                Strategy: TypeTransferStrategy.InstanceDependent,
                IsPolymorphicType: false,
                HasPolymorphicFields: false
            );

            public InstanceTransferStrategy QueryInstanceLevelStrategy(
                SourceValue instance,
                ref InstanceLevelStrategyQueryContext context
            )
            {
                // Assumes the value is a System.Type. Any other object makes this cast throw.
                var instanceType = (System.Type)instance.GetObject();
                var updatedType = context.Context.TypeMapService.TryGetUpdatedType(instanceType);
                // The type map decides the outcome. With no mapped type, the Type is not
                // transferred. If the same Type object comes back, it is reused. If a different
                // Type comes back, for example an updated Foo returned for the old Foo, the
                // strategy is CreateInstanceAndTransferMembers.
                if (updatedType == null)
                    return InstanceTransferStrategy.NoTransfer;

                if (instanceType == updatedType)
                    return InstanceTransferStrategy.ReuseInstance;
                else
                    return InstanceTransferStrategy.CreateInstanceAndTransferMembers;
            }
        }
    }
}
