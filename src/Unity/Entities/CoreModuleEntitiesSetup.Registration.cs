/*
 * Registers Install with the lifecycle registry under BurstInitializeAttribute, identified by its
 * assembly and its full method-name string.
 */
namespace Unity.Entities
{
    static partial class CoreModuleEntitiesSetup
    {
        internal static void Unity_Entities_CoreModuleEntitiesSetup_Install_RegisterLifecycleMethod()
        {
            Unity.Scripting.LifecycleManagement.CodeGen.LifecycleMethodRegistration.Register(typeof(Unity.Scripting.LifecycleManagement.BurstInitializeAttribute), typeof(global::Unity.Entities.CoreModuleEntitiesSetup).Assembly, "Unity.Entities.CoreModuleEntitiesSetup.Install()", Install);
        }
    }
}
