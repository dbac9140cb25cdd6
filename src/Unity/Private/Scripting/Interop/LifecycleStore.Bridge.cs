/*
 * Exposes managed entity operations to native code as Cdecl entry points. Each private static
 * method is marked UnmanagedCallersOnly, so native code can reach it only through a function
 * pointer, and managed code cannot call it directly. Every wrapper passes its arguments to a
 * method on a bridge class in Unity.Entities. Where there is a bool result, the wrapper writes it
 * as a 0 or 1 byte through a pointer the caller supplies. It also catches every exception so that
 * none unwinds into native frames. A caught exception goes through
 * ManagedObjectMarshalling.ConvertToNativeForProxy, and the result is stored through the exception
 * pointer whenever that pointer is nonzero. The nested NativeFunctionPtrs struct holds forty
 * IntPtr slots, one per wrapper, sorted ordinally by name rather than in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Unity.Profiling;

namespace Unity.Private.Scripting.Interop
{
    internal static unsafe partial class UnityEngine_EntitiesModule_ProxyFunctionPointers
    {
        /// <summary>
        /// Native entry for ExclusiveEntityTransactionNativeBridge.AttachGameObjectEntity. Cdecl
        /// fixes how the native side passes arguments, so this parameter list must stay in step
        /// with the native declaration that calls through the pointer. The bool result is not
        /// returned as a managed bool. The method returns void and writes one byte at the address
        /// in __retu2d instead.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_AttachGameObjectEntity_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            // The whole body sits inside try because an exception that escapes an
            // UnmanagedCallersOnly method is not handed to the native caller; the runtime ends the
            // process instead.
            try
            {
                // __ret_addr___self and entityu2d reach the bridge exactly as received, and this
                // wrapper does no range or null checks of its own. On the next line, true becomes
                // 1 and false becomes 0 at *__retu2d.
                var ___retu2d = global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.AttachGameObjectEntity(__ret_addr___self, entityu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                // A zero exception pointer means the exception is dropped. Because the throw
                // skipped the write to *__retu2d, the result byte keeps whatever the caller left
                // there, so a zero here gives the caller no sign of failure.
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Native entry for the exclusive-transaction AddComponent. It produces no result, so
        /// native code sees a failure only through the exception slot. A caller that passes zero
        /// for exception cannot tell a failed add from a successful one.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_AddComponent_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, global::System.IntPtr exception)
        {
            try
            {
                // componentTypeIndexu2d is a uint on both sides of the call, so it is forwarded
                // without conversion, and any value, zero included, reaches the bridge as is.
                global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.AddComponent(__ret_addr___self, entityu2d, componentTypeIndexu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                // This catch does what every other wrapper's catch does. The managed exception
                // object goes to ConvertToNativeForProxy, and the IntPtr it returns is stored at
                // the address held in exception.
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Mirrors the AddComponent wrapper above with the same self, entity and type-index inputs.
        /// It also returns nothing, so again the exception slot is the only outcome native code can
        /// see.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_RemoveComponent_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, global::System.IntPtr exception)
        {
            try
            {
                // The argument order is self, entity, type index, matching AddComponent, so one
                // native call site shape serves both.
                global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.RemoveComponent(__ret_addr___self, entityu2d, componentTypeIndexu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Native entry for the exclusive-transaction GetBuffer. It has no __retu2d pointer. The
        /// bufferDefaultValue_u2dready_to_write_u2dmemoryu2d pointer is passed through untouched,
        /// and any writing through it is done by the bridge method, not by this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_GetBuffer_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, byte isReadOnlyu2d, global::System.IntPtr bufferDefaultValue_u2dready_to_write_u2dmemoryu2d, global::System.IntPtr exception)
        {
            try
            {
                // isReadOnlyu2d arrives as a byte and becomes a bool by comparison with zero, so
                // any nonzero value counts as true, not only 1. For example, 2 and 255 both give
                // true, and only 0 gives false.
                global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.GetBuffer(__ret_addr___self, entityu2d, componentTypeIndexu2d, isReadOnlyu2d != 0, bufferDefaultValue_u2dready_to_write_u2dmemoryu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                // If the bridge throws after it has begun writing through the buffer pointer, this
                // catch does not undo that memory. Only the exception handle is reported.
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Native entry for the exclusive-transaction IsComponentEnabled. It uses the same self,
        /// entity and type-index inputs as the add and remove wrappers, and its answer goes out as
        /// one byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_IsComponentEnabled_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // The caller must pass a writable address in __retu2d, because the next line
                // dereferences it as soon as the bridge returns. A true answer is stored as 1 and
                // a false answer as 0.
                var ___retu2d = global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.IsComponentEnabled(__ret_addr___self, entityu2d, componentTypeIndexu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Takes the new state as the byte setEnabledu2d. Because of the != 0 test on the
        /// forwarding line, the bridge sees only true or false, never the raw byte value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_SetComponentEnabled_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, byte setEnabledu2d, global::System.IntPtr exception)
        {
            try
            {
                // No result is written back. The caller learns nothing beyond whether an exception
                // handle appeared in the slot.
                global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.SetComponentEnabled(__ret_addr___self, entityu2d, componentTypeIndexu2d, setEnabledu2d != 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// outputObjectu2d is an IntPtr that the wrapper neither reads nor writes. Its size and
        /// layout are a matter between the native caller and the bridge method that fills it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_GetComponentObjectState_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, global::System.IntPtr outputObjectu2d, global::System.IntPtr exception)
        {
            try
            {
                // The output address is forwarded as the fourth argument, after self, entity and
                // type index, in the same position the set wrapper below uses for its input.
                global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.GetComponentObjectState(__ret_addr___self, entityu2d, componentTypeIndexu2d, outputObjectu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Counterpart of GetComponentObjectState. objectValueu2d carries the value in as an opaque
        /// IntPtr that is passed straight through.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_SetComponentObjectState_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, global::System.IntPtr objectValueu2d, global::System.IntPtr exception)
        {
            try
            {
                // Nothing is returned, so the caller can confirm the set only by checking that no
                // exception handle was stored.
                global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.SetComponentObjectState(__ret_addr___self, entityu2d, componentTypeIndexu2d, objectValueu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Boolean query over the same entity and type-index pair as the get and set wrappers
        /// above. The answer is reported as a 0 or 1 byte at *__retu2d.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_ExclusiveEntityTransactionNativeBridge_HasComponentObjectState_UnmanagedCallers(global::System.IntPtr __ret_addr___self, ulong entityu2d, uint componentTypeIndexu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                var ___retu2d = global::Unity.Entities.ExclusiveEntityTransactionNativeBridge.HasComponentObjectState(__ret_addr___self, entityu2d, componentTypeIndexu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// First of the GameObjectComponentStoreBridge wrappers. Unlike the transaction wrappers,
        /// it takes no self pointer. entityu2d comes first and managedNativeMappingSystemu2d
        /// second, and the forwarded call keeps that order.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectCreated_UnmanagedCallers(ulong entityu2d, global::System.IntPtr managedNativeMappingSystemu2d, global::System.IntPtr exception)
        {
            try
            {
                // The target method has the same name as this wrapper but is declared on
                // GameObjectComponentStoreBridge, so this call goes to that class and does not
                // recurse.
                global::Unity.Entities.GameObjectComponentStoreBridge.Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectCreated_UnmanagedCallers(entityu2d, managedNativeMappingSystemu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Here managedNativeMappingSystemu2d comes before entityu2d, the reverse of
        /// OnGameObjectCreated, so a native caller must follow each signature separately.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntityToWorld_UnmanagedCallers(global::System.IntPtr managedNativeMappingSystemu2d, ulong entityu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // The bool from the store bridge is narrowed to one byte, 1 or 0, after the call
                // returns. If it throws, the byte is not written.
                var ___retu2d = global::Unity.Entities.GameObjectComponentStoreBridge.Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntityToWorld_UnmanagedCallers(managedNativeMappingSystemu2d, entityu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// entitiesu2d points at storage owned by the caller, and maxEntitiesu2d is passed with it.
        /// Both go to the bridge unchanged. The int the bridge returns is copied to *__retu2d as
        /// is, with no bool conversion, so a result of 7 arrives as 7.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GameObjectComponentStoreBridge_GetGameObjectEntities_UnmanagedCallers(ulong* entitiesu2d, int maxEntitiesu2d, int* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // If the bridge throws, *__retu2d is never assigned. Native code should read the
                // count only when no exception handle was written to the exception slot.
                var ___retu2d = global::Unity.Entities.GameObjectComponentStoreBridge.Unity_Entities_GameObjectComponentStoreBridge_GetGameObjectEntities_UnmanagedCallers(entitiesu2d, maxEntitiesu2d);
                *__retu2d = ___retu2d;
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Batch form that takes a pointer to entityCountu2d ulong entity values. The wrapper never
        /// touches the array, so its bounds depend on the caller and the bridge method agreeing on
        /// the count.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntities_UnmanagedCallers(global::System.IntPtr managedNativeMappingSystemu2d, ulong* entitiesu2d, int entityCountu2d, global::System.IntPtr exception)
        {
            try
            {
                // The mapping system pointer leads here, as in AttachGameObjectEntityToWorld,
                // followed by the array and its count.
                global::Unity.Entities.GameObjectComponentStoreBridge.Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntities_UnmanagedCallers(managedNativeMappingSystemu2d, entitiesu2d, entityCountu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Takes only the entity value and no mapping system pointer, unlike OnGameObjectCreated,
        /// so the create and destroy signatures are not symmetric.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectDestroyed_UnmanagedCallers(ulong entityu2d, global::System.IntPtr exception)
        {
            try
            {
                // Nothing is returned, so the exception slot is the only way native code learns
                // that the destroy notification failed.
                global::Unity.Entities.GameObjectComponentStoreBridge.Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectDestroyed_UnmanagedCallers(entityu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// The GlobalEntityManagerNativeBridge wrappers start here. None of them takes a self or
        /// world pointer, only the entity value and, for most, a type index.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_DestroyEntity_UnmanagedCallers(ulong entityu2d, global::System.IntPtr exception)
        {
            try
            {
                // DestroyEntity reports nothing back. A thrown exception is the only result native
                // code can observe.
                global::Unity.Entities.GlobalEntityManagerNativeBridge.DestroyEntity(entityu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Unlike the exclusive-transaction AddComponent, this one reports a bool. For example, a
        /// true from the bridge leaves 1 at *__retu2d, and a false leaves 0.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_AddComponent_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // typeIndexu2d is a uint here, just as componentTypeIndexu2d is in the transaction
                // wrappers, and it is forwarded unchanged.
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.AddComponent(entityu2d, typeIndexu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Bool-reporting remove for a single type index. It has the same output convention as the
        /// global AddComponent above.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_RemoveComponent_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // The 0 or 1 byte is written only after RemoveComponent returns normally.
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.RemoveComponent(entityu2d, typeIndexu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// componentAndSharedTypesu2d is an IntPtr paired with count_u2dtypesu2d. Both are
        /// forwarded untouched, so a count of zero, or a negative count, reaches the bridge
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_AddComponents_UnmanagedCallers(ulong entityu2d, global::System.IntPtr componentAndSharedTypesu2d, int count_u2dtypesu2d, global::System.IntPtr exception)
        {
            try
            {
                // No result pointer exists for the plural form, unlike the single-type
                // AddComponent, which reports a bool.
                global::Unity.Entities.GlobalEntityManagerNativeBridge.AddComponents(entityu2d, componentAndSharedTypesu2d, count_u2dtypesu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Plural remove with the same pointer-and-count pair as AddComponents. It also has no
        /// result beyond the exception slot.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_RemoveComponents_UnmanagedCallers(ulong entityu2d, global::System.IntPtr componentAndSharedTypesu2d, int count_u2dtypesu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.RemoveComponents(entityu2d, componentAndSharedTypesu2d, count_u2dtypesu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// Returns a pointer-sized value: the IntPtr from the bridge is stored at *__retu2d without
        /// change. The caller must pass a writable IntPtr-sized location.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_GetChunkComponentDataPtrRO_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, global::System.IntPtr* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // The RO and RW variants differ only in which bridge method they call. This
                // wrapper adds no access checks of its own.
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.GetChunkComponentDataPtrRO(entityu2d, typeIndexu2d);
                *__retu2d = ___retu2d;
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Read-write counterpart of GetChunkComponentDataPtrRO, with the same signature and the
        /// same way of writing the result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_GetChunkComponentDataPtrRW_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, global::System.IntPtr* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.GetChunkComponentDataPtrRW(entityu2d, typeIndexu2d);
                *__retu2d = ___retu2d;
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Read-only buffer fetch. It takes the same kind of IntPtr output as GetBufferRW, and the
        /// bridge fills it rather than this wrapper. Unlike the exclusive-transaction GetBuffer,
        /// read-only versus read-write is chosen by picking an entry point, not by a byte flag.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_GetBufferRO_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, global::System.IntPtr bufferDefaultValue_u2dready_to_write_u2dmemoryu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.GetBufferRO(entityu2d, typeIndexu2d, bufferDefaultValue_u2dready_to_write_u2dmemoryu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Read-write buffer fetch. The argument list is identical to GetBufferRO.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_GetBufferRW_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, global::System.IntPtr bufferDefaultValue_u2dready_to_write_u2dmemoryu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.GetBufferRW(entityu2d, typeIndexu2d, bufferDefaultValue_u2dready_to_write_u2dmemoryu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Only a read-only shared-component pointer getter exists here. Writing a shared value
        /// goes through SetSharedComponent below, with the data passed in by pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_GetSharedComponentPtrRO_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, global::System.IntPtr* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // The IntPtr result is written at *__retu2d exactly as returned, zero included.
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.GetSharedComponentPtrRO(entityu2d, typeIndexu2d);
                *__retu2d = ___retu2d;
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// dataValueu2d is an opaque IntPtr passed straight through. How many bytes are read from
        /// it is settled by the bridge method and the type index.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_SetSharedComponent_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, global::System.IntPtr dataValueu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.SetSharedComponent(entityu2d, typeIndexu2d, dataValueu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// The global IsComponentEnabled uses the same one-byte result convention as its
        /// exclusive-transaction twin, but takes no self pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_IsComponentEnabled_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.IsComponentEnabled(entityu2d, typeIndexu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// isEnabledu2d is turned into a bool with != 0 before forwarding, so 1, 2 and 255 all mean
        /// enabled.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_SetComponentEnabled_UnmanagedCallers(ulong entityu2d, uint typeIndexu2d, byte isEnabledu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.SetComponentEnabled(entityu2d, typeIndexu2d, isEnabledu2d != 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Global form of GetComponentObjectState. outputObjectu2d is forwarded for the bridge to
        /// fill.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_GetComponentObjectState_UnmanagedCallers(ulong entityu2d, uint componentTypeIndexu2d, global::System.IntPtr outputObjectu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.GetComponentObjectState(entityu2d, componentTypeIndexu2d, outputObjectu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Global form of SetComponentObjectState. objectValueu2d goes to the bridge unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_SetComponentObjectState_UnmanagedCallers(ulong entityu2d, uint componentTypeIndexu2d, global::System.IntPtr objectValueu2d, global::System.IntPtr exception)
        {
            try
            {
                global::Unity.Entities.GlobalEntityManagerNativeBridge.SetComponentObjectState(entityu2d, componentTypeIndexu2d, objectValueu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Global form of HasComponentObjectState. The answer is written as one byte at *__retu2d.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_GlobalEntityManagerNativeBridge_HasComponentObjectState_UnmanagedCallers(ulong entityu2d, uint componentTypeIndexu2d, byte* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                var ___retu2d = global::Unity.Entities.GlobalEntityManagerNativeBridge.HasComponentObjectState(entityu2d, componentTypeIndexu2d);
                *__retu2d = (byte)(___retu2d ? 1 : 0);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// Forwards eleven values in a fixed order: three IntPtrs for query, world and entity
        /// manager, then two ints, then six IntPtrs. Five of those six trailing pointers are
        /// IntPtr-typed neighbors, so a swap among them would compile without error. The positional
        /// order must match the bridge parameter list exactly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_EntityQueryNativeBridge_AcquireCacheEntry_UnmanagedCallers(global::System.IntPtr queryu2d, global::System.IntPtr worldu2d, global::System.IntPtr entityManageru2d, int indexInEntityQueryu2d, int versionu2d, global::System.IntPtr queryIndexOffsetsu2d, global::System.IntPtr matchingArchetypeListu2d, global::System.IntPtr queryMaskArrayu2d, global::System.IntPtr archetypeQueryMasksu2d, global::System.IntPtr enableableArchetypeQueryMasksu2d, global::System.IntPtr archetypeChunkFilterLookupu2d, int* __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // The int from AcquireCacheEntry is stored at *__retu2d unchanged. If the bridge
                // throws, that location is left as the caller set it.
                var ___retu2d = global::Unity.Entities.EntityQueryNativeBridge.AcquireCacheEntry(queryu2d, worldu2d, entityManageru2d, indexInEntityQueryu2d, versionu2d, queryIndexOffsetsu2d, matchingArchetypeListu2d, queryMaskArrayu2d, archetypeQueryMasksu2d, enableableArchetypeQueryMasksu2d, archetypeChunkFilterLookupu2d);
                *__retu2d = ___retu2d;
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// versionu2d is a ulong here, while AcquireCacheEntry takes an int version. Each wrapper
        /// forwards its own type unchanged. The order also differs: version comes before index
        /// here, but after it in the acquire call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_EntityQueryNativeBridge_ReleaseCacheEntry_UnmanagedCallers(global::System.IntPtr queryu2d, ulong versionu2d, int indexInEntityQueryu2d, global::System.IntPtr exception)
        {
            try
            {
                // No value comes back from ReleaseCacheEntry, so native code can only check the
                // exception slot.
                global::Unity.Entities.EntityQueryNativeBridge.ReleaseCacheEntry(queryu2d, versionu2d, indexInEntityQueryu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// LoadingWorldNativeBridge.Acquire entry. The byte flag noSafetyHandleRequireContextu2db
        /// is turned into a bool with != 0, and the three IntPtrs are forwarded unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_LoadingWorldNativeBridge_Acquire_UnmanagedCallers(global::System.IntPtr selfu2d, byte noSafetyHandleRequireContextu2db, global::System.IntPtr selfu2dnativeThreadAccessu2dLengthu2d, global::System.IntPtr globalSafetyHandleu2d, global::System.IntPtr exception)
        {
            try
            {
                // Argument order is self, flag, selfu2dnativeThreadAccessu2dLengthu2d,
                // globalSafetyHandleu2d, and the wrapper preserves that order exactly.
                global::Unity.Entities.LoadingWorldNativeBridge.Acquire(selfu2d, noSafetyHandleRequireContextu2db != 0, selfu2dnativeThreadAccessu2dLengthu2d, globalSafetyHandleu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// __retu2d is an untyped IntPtr here, not a typed pointer, so this wrapper never writes
        /// it. GetSequenceNumber receives the address and does any writing itself.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_LoadingWorldNativeBridge_GetSequenceNumber_UnmanagedCallers(global::System.IntPtr selfu2d, global::System.IntPtr __retu2d, global::System.IntPtr exception)
        {
            try
            {
                // Because the bridge owns the write, nothing this catch does affects what is
                // already at __retu2d.
                global::Unity.Entities.LoadingWorldNativeBridge.GetSequenceNumber(selfu2d, __retu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// Same flag conversion as Acquire, but the third argument is sequenceNumberu2d, an IntPtr,
        /// in place of the thread-access pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_LoadingWorldNativeBridge_AcquireForSequenceNumber_UnmanagedCallers(global::System.IntPtr selfu2d, byte noSafetyHandleRequireContextu2db, global::System.IntPtr sequenceNumberu2d, global::System.IntPtr globalSafetyHandleu2d, global::System.IntPtr exception)
        {
            try
            {
                // The flag becomes true for any nonzero byte before AcquireForSequenceNumber sees
                // it.
                global::Unity.Entities.LoadingWorldNativeBridge.AcquireForSequenceNumber(selfu2d, noSafetyHandleRequireContextu2db != 0, sequenceNumberu2d, globalSafetyHandleu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// Takes only the self pointer and returns nothing. The exception slot is the only
        /// feedback.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_LoadingWorldNativeBridge_EndLoadingThreadAccess_UnmanagedCallers(global::System.IntPtr selfu2d, global::System.IntPtr exception)
        {
            try
            {
                // selfu2d is passed through without a null check.
                global::Unity.Entities.LoadingWorldNativeBridge.EndLoadingThreadAccess(selfu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Self-only entry that calls SyncAndRelease, with the same shape as EndLoadingThreadAccess
        /// and Release.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_LoadingWorldNativeBridge_SyncAndRelease_UnmanagedCallers(global::System.IntPtr selfu2d, global::System.IntPtr exception)
        {
            try
            {
                // Any exception from SyncAndRelease is converted below rather than allowed to
                // cross into native code.
                global::Unity.Entities.LoadingWorldNativeBridge.SyncAndRelease(selfu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// Self-only entry for Release. Unlike SyncAndRelease, it calls the bridge method that has
        /// no Sync in its name.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_LoadingWorldNativeBridge_Release_UnmanagedCallers(global::System.IntPtr selfu2d, global::System.IntPtr exception)
        {
            try
            {
                // Forwards selfu2d unchanged.
                global::Unity.Entities.LoadingWorldNativeBridge.Release(selfu2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }
        /// <summary>
        /// SceneEntityBridge entry that takes a mapping system pointer, a pointer to ulong entity
        /// values and a count. The wrapper does not inspect the count, so a value of zero or less
        /// still reaches the bridge.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_SceneEntityBridge_AttachSceneEntities_UnmanagedCallers(global::System.IntPtr managedNativeMappingSystemu2d, ulong* entitiesu2d, int entityCount_u2drequired_u2dgreater_u2dthan_u2dzerou2d, global::System.IntPtr exception)
        {
            try
            {
                // As with the GameObjectComponentStoreBridge wrappers, the target has the same
                // name as this wrapper but is declared on another class, so the call does not
                // recurse.
                global::Unity.Entities.SceneEntityBridge.Unity_Entities_SceneEntityBridge_AttachSceneEntities_UnmanagedCallers(managedNativeMappingSystemu2d, entitiesu2d, entityCount_u2drequired_u2dgreater_u2dthan_u2dzerou2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// Entry for TransformUnionHierarchyAssignment. It takes four IntPtrs and an int,
        /// rootIndexu2d, which sits between childrenu2d and linkedDatau2d in both this signature
        /// and the forwarded call.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        [global::Unity.Profiling.IgnoredByDeepProfilerAttribute]
        private static void Unity_Entities_TransformUnionHierarchyAssignment_AssignTransformHierarchy_UnmanagedCallers(global::System.IntPtr managedEntityStoreu2d, global::System.IntPtr localStoreu2d, global::System.IntPtr childrenu2d, int rootIndexu2d, global::System.IntPtr linkedDatau2d, global::System.IntPtr exception)
        {
            try
            {
                // All five arguments are forwarded in received order, with no conversion, and
                // there is no result pointer.
                global::Unity.Entities.TransformUnionHierarchyAssignment.Unity_Entities_TransformUnionHierarchyAssignment_AssignTransformHierarchy_UnmanagedCallers(managedEntityStoreu2d, localStoreu2d, childrenu2d, rootIndexu2d, linkedDatau2d);
            }
            catch (global::System.Exception ___encased_exception)
            {
                if (exception != global::System.IntPtr.Zero)
                    *(global::System.IntPtr*)exception = global::UnityEngine.Bindings.ManagedObjectMarshalling.ConvertToNativeForProxy(___encased_exception);
            }
        }

        /// <summary>
        /// Holds one IntPtr slot for each of the forty wrappers above. A C# struct defaults to
        /// sequential layout, so the slots sit in declaration order at pointer-sized steps.
        /// Inserting, removing or reordering a field therefore shifts the position of every field
        /// after it.
        /// </summary>
        private struct NativeFunctionPtrs
        {
            /// <summary>
            /// Fields are sorted ordinally by name, so the EntityQueryNativeBridge slots come
            /// first, even though those wrappers are declared later among the methods.
            /// </summary>
            public global::System.IntPtr Unity_Entities_EntityQueryNativeBridge_AcquireCacheEntry_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_EntityQueryNativeBridge_ReleaseCacheEntry_UnmanagedCallers_Fcn;
            /// <summary>
            /// The ExclusiveEntityTransactionNativeBridge slots run through SetComponentObjectState
            /// in name order; AddComponent comes before AttachGameObjectEntity, which is the
            /// reverse of their declaration order.
            /// </summary>
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_AddComponent_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_AttachGameObjectEntity_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_GetBuffer_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_GetComponentObjectState_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_HasComponentObjectState_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_IsComponentEnabled_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_RemoveComponent_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_SetComponentEnabled_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_ExclusiveEntityTransactionNativeBridge_SetComponentObjectState_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntities_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GameObjectComponentStoreBridge_AttachGameObjectEntityToWorld_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GameObjectComponentStoreBridge_GetGameObjectEntities_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectCreated_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GameObjectComponentStoreBridge_OnGameObjectDestroyed_UnmanagedCallers_Fcn;
            /// <summary>
            /// Within the global bridge slots, AddComponent comes before AddComponents and
            /// GetBufferRO before GetBufferRW, following ordinal name order.
            /// </summary>
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_AddComponent_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_AddComponents_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_DestroyEntity_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_GetBufferRO_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_GetBufferRW_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_GetChunkComponentDataPtrRO_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_GetChunkComponentDataPtrRW_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_GetComponentObjectState_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_GetSharedComponentPtrRO_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_HasComponentObjectState_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_IsComponentEnabled_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_RemoveComponent_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_RemoveComponents_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_SetComponentEnabled_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_SetComponentObjectState_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_GlobalEntityManagerNativeBridge_SetSharedComponent_UnmanagedCallers_Fcn;
            /// <summary>
            /// Under ordinal sorting, AcquireForSequenceNumber comes before Acquire_, because F has
            /// a lower code than the underscore that follows Acquire in the other name.
            /// </summary>
            public global::System.IntPtr Unity_Entities_LoadingWorldNativeBridge_AcquireForSequenceNumber_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_LoadingWorldNativeBridge_Acquire_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_LoadingWorldNativeBridge_EndLoadingThreadAccess_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_LoadingWorldNativeBridge_GetSequenceNumber_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_LoadingWorldNativeBridge_Release_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_LoadingWorldNativeBridge_SyncAndRelease_UnmanagedCallers_Fcn;
            public global::System.IntPtr Unity_Entities_SceneEntityBridge_AttachSceneEntities_UnmanagedCallers_Fcn;
            /// <summary>
            /// Last slot. Its name pairs with the AssignTransformHierarchy wrapper, the final
            /// method declared above.
            /// </summary>
            public global::System.IntPtr Unity_Entities_TransformUnionHierarchyAssignment_AssignTransformHierarchy_UnmanagedCallers_Fcn;
        }
    }
}
