/*
 * Runs core-module setup when the assembly loads. In order, it sets the assertion failure hook,
 * then object marshalling, Transform access and the entity id store, and finally the type manager,
 * which receives a factory for bare Object proxies.
 */
using System;
using Unity.Scripting.LifecycleManagement;
using UnityEngine.Assertions;

namespace UnityEngine;

// Core-module entry point, run when the assembly is loaded.
internal static class CoreInitializer
{
    [OnAssemblyLoaded]
    internal static unsafe void Initialize()
    {
        AssertCore.s_Fail = Assert.Fail;
        Object.MarshalledUnityObject.Initialize();
        Transform.InitializeScriptingAccess();
        EntityIdStore.Initialize();
        // Passes a function pointer to CreateBareObjectProxy, which wraps an EntityId in a plain
        // Object.
        UnityEngine.Internal.TypeManagerV2.Initialize((IntPtr)(void*)(delegate*<EntityId, object>)&CreateBareObjectProxy);
    }

    static object CreateBareObjectProxy(EntityId id) => new Object(id);

    internal static void UnityEngine_CoreInitializer_Initialize_RegisterLifecycleMethod()
    {
        Unity.Scripting.LifecycleManagement.CodeGen.LifecycleMethodRegistration.Register(typeof(Unity.Scripting.LifecycleManagement.OnAssemblyLoadedAttribute), typeof(global::UnityEngine.CoreInitializer).Assembly, "UnityEngine.CoreInitializer.Initialize()", Initialize);
    }
}
