/*
 * Each method registers one bake callback with LifecycleMethodRegistration. It passes the
 * lifecycle attribute type, the assembly that holds the class, a name string and the method as a
 * delegate. Register callbacks are tied to OnAssemblyLoadedAttribute; Unregister callbacks are
 * tied to OnAssemblyUnloadingAttribute.
 */
using Unity.Scripting.LifecycleManagement;
using Unity.Scripting.LifecycleManagement.CodeGen;

namespace Unity.Animations
{
    // Registration of the bake hooks' lifecycle methods, joined to the module initialization.
    static partial class AvatarBaking
    {
        /// <summary>
        /// This entry and the next one must stay paired, so that the callback added on load is
        /// removed on unload.
        /// </summary>
        internal static void Unity_Animations_AvatarBaking_RegisterBakeCallback_RegisterLifecycleMethod()
            => LifecycleMethodRegistration.Register(typeof(OnAssemblyLoadedAttribute), typeof(AvatarBaking).Assembly,
                "Unity.Animations.AvatarBaking.RegisterBakeCallback()", RegisterBakeCallback);

        internal static void Unity_Animations_AvatarBaking_UnregisterBakeCallback_RegisterLifecycleMethod()
            => LifecycleMethodRegistration.Register(typeof(OnAssemblyUnloadingAttribute), typeof(AvatarBaking).Assembly,
                "Unity.Animations.AvatarBaking.UnregisterBakeCallback()", UnregisterBakeCallback);
    }

    static partial class AvatarMaskBaking
    {
        /// <summary>
        /// This pair mirrors the AvatarBaking one for the AvatarMaskBaking callbacks.
        /// </summary>
        internal static void Unity_Animations_AvatarMaskBaking_RegisterBakeCallback_RegisterLifecycleMethod()
            => LifecycleMethodRegistration.Register(typeof(OnAssemblyLoadedAttribute), typeof(AvatarMaskBaking).Assembly,
                "Unity.Animations.AvatarMaskBaking.RegisterBakeCallback()", RegisterBakeCallback);

        internal static void Unity_Animations_AvatarMaskBaking_UnregisterBakeCallback_RegisterLifecycleMethod()
            => LifecycleMethodRegistration.Register(typeof(OnAssemblyUnloadingAttribute), typeof(AvatarMaskBaking).Assembly,
                "Unity.Animations.AvatarMaskBaking.UnregisterBakeCallback()", UnregisterBakeCallback);
    }
}
