/*
 * Connects native callers to SyncList<float> objects in two parts. The activator builds
 * SyncListFloat wrappers from a pointer-sized native value. Each interop method resolves the
 * instance GC handle to a SyncList<float>, decodes its arguments by reading raw bits out of the
 * 64-bit slots, and forwards the call to the matching list member. These methods keep no state of
 * their own. Everything they touch lives in the list behind the handle, so calls can arrive in any
 * order the list itself accepts. Readers, writers, behaviours, callbacks and operations arrive as
 * handles, are resolved the same way, and are cast to their expected types.
 */
#pragma warning disable CS0105
using System;
using WinRTBridge;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Internal;
using UnityEngine.Bindings;
using UnityEngine.Scripting;
using UnityEngine.Profiling;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Internal.Types;

namespace UnityEngine.Internal.Types
{
    /// <summary>
    /// Builds SyncListFloat wrappers around the native object named by the pointer-sized argument.
    /// </summary>
    public sealed class SyncListFloatActivator : UnityEngine.Internal.ObjectActivator
    {
        /// <summary>
        /// Passes the native value straight to the SyncListFloat constructor, with no argument
        /// slots involved.
        /// </summary>
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Networking.SyncListFloat(argument0);
        }
        /// <summary>
        /// Also passes the argument slots through so the default constructor logic runs.
        /// </summary>
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.Networking.SyncListFloat(argument0, argument1);
        }
    }
    
    /// <summary>
    /// Float counterpart of the bool interop. Arguments sit one per 64-bit slot. A method with no
    /// result returns -1, and every result is returned as a GC handle.
    /// </summary>
    public sealed class SyncListFloatInterop : UnityEngine.Internal.ObjectActivator
    {
        /// <summary>
        /// The float is the bit pattern in the first four bytes of the slot, not a numeric
        /// conversion of the 64-bit integer. If the caller writes the integer 1 there instead of
        /// the bits of 1.0f, the list receives a tiny denormal rather than 1.0.
        /// </summary>
        public static unsafe long AddFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(*(System.Single*)&args[0]);
            return -1;
        }
        /// <summary>
        /// Decodes its slot the same way as AddFloat and differs only in the list member it calls.
        /// </summary>
        public static unsafe long AddInternalFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddInternal(*(System.Single*)&args[0]);
            return -1;
        }
        /// <summary>
        /// The args pointer is not read.
        /// </summary>
        public static unsafe long ClearFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }
        public static unsafe long ContainsFloat(long instance, long* args)
        {
            // Contains compares the reinterpreted float by equality, so bit-level differences
            // after arithmetic can make it miss.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(*(System.Single*)&args[0]));
        }
        /// <summary>
        /// The destination is resolved through the pinned-array lookup, not the plain object
        /// lookup, and is cast to float[]. The start index is the first four bytes of args[1].
        /// Range checks are left to CopyTo.
        /// </summary>
        public static unsafe long CopyToFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.Single[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Only args[0] is used, as a reader handle. The float read from it comes back boxed behind
        /// a new handle.
        /// </summary>
        public static unsafe long DeserializeItemFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeserializeItem((UnityEngine.Networking.NetworkReader)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// The index is the first four bytes of args[0], reinterpreted as an Int32.
        /// </summary>
        public static unsafe long DirtyFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dirty(*(Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// The list's current delegate is handed back behind a handle, so the native side can later
        /// pass it to SetCallbackFloat.
        /// </summary>
        public static unsafe long GetCallbackFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback);
        }
        public static unsafe long GetCountFloat(long instance, long* args)
        {
            // Count comes back as a handle to a boxed int, not as the raw count.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        /// <summary>
        /// The bool answer is boxed behind the handle.
        /// </summary>
        public static unsafe long GetIsReadOnlyFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }
        public static unsafe long GetItemFloat(long instance, long* args)
        {
            // The item is boxed as a float behind the returned handle.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(Int32*)&args[0]]);
        }
        /// <summary>
        /// Each call creates a separate handle to a new enumerator object.
        /// </summary>
        public static unsafe long GetEnumeratorFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }
        /// <summary>
        /// The reader is resolved from args[0]. Any list changes come from HandleMsg itself.
        /// </summary>
        public static unsafe long HandleMsgFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HandleMsg((UnityEngine.Networking.NetworkReader)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        /// <summary>
        /// The search value is decoded with the same four-byte bit reinterpretation as AddFloat,
        /// and the int result is boxed behind the handle.
        /// </summary>
        public static unsafe long IndexOfFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf(*(System.Single*)&args[0]));
        }
        /// <summary>
        /// The behaviour is a handle in args[0], and the Int32 is taken from the first four bytes
        /// of args[1].
        /// </summary>
        public static unsafe long InitializeBehaviourFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InitializeBehaviour((UnityEngine.Networking.NetworkBehaviour)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Slot order is index first, then value. Swapping them would read the float's bits as an
        /// index.
        /// </summary>
        public static unsafe long InsertFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert(*(Int32*)&args[0], *(System.Single*)&args[1]);
            return -1;
        }
        /// <summary>
        /// The value is matched by float equality, as in ContainsFloat. The returned handle wraps
        /// the bool that Remove reports.
        /// </summary>
        public static unsafe long RemoveFloat(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(*(System.Single*)&args[0]));
        }
        /// <summary>
        /// Only the first four bytes of args[0] are read, as the index.
        /// </summary>
        public static unsafe long RemoveAtFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// The operation is a handle to a boxed Operation, not a number stored in the slot. The
        /// index is in args[1].
        /// </summary>
        public static unsafe long SendMsgFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((UnityEngine.Networking.SyncList<System.Single>.Operation)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Uses three slots: the operation handle, the Int32 index, and the float's bits in
        /// args[2].
        /// </summary>
        public static unsafe long SendMsgWithValueFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((UnityEngine.Networking.SyncList<System.Single>.Operation)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1], *(System.Single*)&args[2]);
            return -1;
        }
        /// <summary>
        /// The writer handle is in args[0] and the float bits are in args[1].
        /// </summary>
        public static unsafe long SerializeItemFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SerializeItem((UnityEngine.Networking.NetworkWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(System.Single*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Replaces the list's delegate with the one behind the handle in args[0].
        /// </summary>
        public static unsafe long SetCallbackFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback = (UnityEngine.Networking.SyncList<System.Single>.SyncListChanged)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
            return -1;
        }
        /// <summary>
        /// Index in args[0], value in args[1]. Both are read from the first four bytes of their
        /// slots.
        /// </summary>
        public static unsafe long SetItemFloat(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(Int32*)&args[0]] = *(System.Single*)&args[1];
            return -1;
        }
        public static unsafe long GetSyncStateFloat(long instance, long* args)
        {
            // Returns GetGenericEnumerator wrapped in a handle. No argument slots are read.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Single>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericEnumerator());
        }
    }
}
