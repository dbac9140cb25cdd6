/*
 * Bridges calls on a SyncList<bool> through handles and raw argument slots. SyncListBoolActivator
 * builds SyncListBool objects the same way as the other activators. Each static method in
 * SyncListBoolInterop turns the instance handle back into an object with GCHandleToObject, casts
 * it to SyncList<bool>, decodes its arguments from the 8-byte slots of args and calls one list
 * member. Methods whose member returns nothing give back -1, while the others return whatever
 * ObjectToGCHandle yields for the result, so the caller must know which kind each method is. No
 * method keeps state between calls.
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
    public sealed class SyncListBoolActivator : UnityEngine.Internal.ObjectActivator
    {
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Networking.SyncListBool(argument0);
        }
        /// <summary>
        /// The pointer is forwarded to the SyncListBool constructor without being read here.
        /// </summary>
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            return new UnityEngine.Networking.SyncListBool(argument0, argument1);
        }
    }
    
    /// <summary>
    /// Every member has the same (instance, args) shape, where slot i of args holds argument i. A
    /// handle that resolves to anything other than a SyncList&lt;bool&gt; makes the cast throw, and
    /// nothing here catches it.
    /// </summary>
    public sealed class SyncListBoolInterop : UnityEngine.Internal.ObjectActivator
    {
        /// <summary>
        /// A bool is read as the sbyte in the lowest-addressed byte of its slot, and any non-zero
        /// byte means true. On a little-endian platform a slot holding 1 gives true, while 256
        /// gives false because its lowest byte is 0.
        /// </summary>
        public static unsafe long AddBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(*(sbyte*)&args[0] != 0);
            // A fixed -1 is returned by every member here whose list call has no result.
            return -1;
        }
        public static unsafe long AddInternalBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddInternal(*(sbyte*)&args[0] != 0);
            return -1;
        }
        public static unsafe long ClearBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }
        /// <summary>
        /// The bool from Contains is not returned directly; it goes through ObjectToGCHandle, and
        /// the caller gets that value.
        /// </summary>
        public static unsafe long ContainsBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(*(sbyte*)&args[0] != 0));
        }
        /// <summary>
        /// The target array is resolved with GCHandleToPinnedArrayObject rather than
        /// GCHandleToObject. Slot 1 holds the start index as an Int32 read from the first four
        /// bytes of the slot.
        /// </summary>
        public static unsafe long CopyToBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.Boolean[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// The NetworkReader comes from the handle in slot 0, and the deserialized item is returned
        /// through ObjectToGCHandle.
        /// </summary>
        public static unsafe long DeserializeItemBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeserializeItem((UnityEngine.Networking.NetworkReader)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// The index is read as an Int32 from the first four bytes of slot 0.
        /// </summary>
        public static unsafe long DirtyBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dirty(*(Int32*)&args[0]);
            return -1;
        }
        public static unsafe long GetCallbackBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback);
        }
        /// <summary>
        /// Count is an int, but it is still returned through ObjectToGCHandle and not as the raw
        /// number.
        /// </summary>
        public static unsafe long GetCountBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        public static unsafe long GetIsReadOnlyBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }
        /// <summary>
        /// The index comes from slot 0. Any exception the indexer throws for a bad index reaches
        /// the caller, since nothing is caught.
        /// </summary>
        public static unsafe long GetItemBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(Int32*)&args[0]]);
        }
        public static unsafe long GetEnumeratorBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }
        /// <summary>
        /// The NetworkReader is resolved from slot 0 and handed to HandleMsg; the result is always
        /// -1.
        /// </summary>
        public static unsafe long HandleMsgBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HandleMsg((UnityEngine.Networking.NetworkReader)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        public static unsafe long IndexOfBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf(*(sbyte*)&args[0] != 0));
        }
        /// <summary>
        /// Two slots are read: a NetworkBehaviour handle in slot 0 and an Int32 in slot 1.
        /// </summary>
        public static unsafe long InitializeBehaviourBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InitializeBehaviour((UnityEngine.Networking.NetworkBehaviour)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// The index is in slot 0 and the value in slot 1. For example, slots {2, 1} insert true at
        /// position 2.
        /// </summary>
        public static unsafe long InsertBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert(*(Int32*)&args[0], *(sbyte*)&args[1] != 0);
            return -1;
        }
        /// <summary>
        /// Unlike RemoveAtBool, this returns the bool result of Remove through ObjectToGCHandle
        /// instead of -1.
        /// </summary>
        public static unsafe long RemoveBool(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(*(sbyte*)&args[0] != 0));
        }
        public static unsafe long RemoveAtBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// The Operation value arrives as a handle and is unboxed by the cast, so slot 0 must
        /// resolve to something that cast accepts, or it throws. The Int32 item index is in slot 1.
        /// </summary>
        public static unsafe long SendMsgBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((UnityEngine.Networking.SyncList<System.Boolean>.Operation)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// This matches SendMsgBool, plus a bool in slot 2 that selects the three-argument SendMsg
        /// overload.
        /// </summary>
        public static unsafe long SendMsgWithFlagBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((UnityEngine.Networking.SyncList<System.Boolean>.Operation)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1], *(sbyte*)&args[2] != 0);
            return -1;
        }
        /// <summary>
        /// The NetworkWriter handle is in slot 0 and the item's bool is in slot 1.
        /// </summary>
        public static unsafe long SerializeItemBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SerializeItem((UnityEngine.Networking.NetworkWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(sbyte*)&args[1] != 0);
            return -1;
        }
        /// <summary>
        /// Replaces Callback with the delegate resolved from slot 0; the cast throws if the handle
        /// refers to another type.
        /// </summary>
        public static unsafe long SetCallbackBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback = (UnityEngine.Networking.SyncList<System.Boolean>.SyncListChanged)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
            return -1;
        }
        /// <summary>
        /// The index is in slot 0 and the new bool value in slot 1, which is decoded the same way
        /// as in AddBool.
        /// </summary>
        public static unsafe long SetItemBool(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(Int32*)&args[0]] = *(sbyte*)&args[1] != 0;
            return -1;
        }
        public static unsafe long GetSyncStateBool(long instance, long* args)
        {
            // Returns GetGenericEnumerator wrapped in a handle. No argument slots are read.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Boolean>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericEnumerator());
        }
    }
}
