/*
 * Registers two EntitiesInitialization methods with the lifecycle registry. Each goes under a
 * different lifecycle attribute and is identified by its assembly and its full method-name string.
 */
namespace Unity.Entities
{
    internal unsafe static partial class EntitiesInitialization
    {
        internal static void Unity_Entities_EntitiesInitialization_InitializeEntities_RegisterLifecycleMethod()
        {
            Unity.Scripting.LifecycleManagement.CodeGen.LifecycleMethodRegistration.Register(typeof(Unity.Scripting.LifecycleManagement.EntitiesInitializeAttribute), typeof(global::Unity.Entities.EntitiesInitialization).Assembly, "Unity.Entities.EntitiesInitialization.InitializeEntities()", InitializeEntities);
        }

        internal static void Unity_Entities_EntitiesInitialization_InitializeAllocatorBudgets_RegisterLifecycleMethod()
        {
            // Unlike InitializeEntities above, this method is registered under
            // OnCodeLoadedAttribute rather than EntitiesInitializeAttribute.
            Unity.Scripting.LifecycleManagement.CodeGen.LifecycleMethodRegistration.Register(typeof(Unity.Scripting.LifecycleManagement.OnCodeLoadedAttribute), typeof(global::Unity.Entities.EntitiesInitialization).Assembly, "Unity.Entities.EntitiesInitialization.InitializeAllocatorBudgets()", InitializeAllocatorBudgets);
        }
    }
}
