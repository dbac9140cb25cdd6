/*
 * Connects native callers to SyncList<int> objects in two parts. The activator builds SyncListInt
 * wrappers from a pointer-sized native value, optionally passing argument slots through to the
 * constructor. Each interop method turns the instance GC handle back into the list, reads its
 * arguments from 64-bit slots, and calls the matching list member. Void members give -1, and the
 * others return a new handle. The methods keep no state, so all list state stays in the object
 * behind the handle. Reader, writer, behaviour, callback and operation arguments are handles,
 * resolved and cast the same way as the instance.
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
    /// Builds SyncListInt wrappers around the native object named by the pointer-sized argument.
    /// </summary>
    public sealed class SyncListIntActivator : UnityEngine.Internal.ObjectActivator
    {
        /// <summary>
        /// The native value goes straight to the SyncListInt constructor, and no argument slots are
        /// touched.
        /// </summary>
        public override object CreateInstance(nuint argument0)
        {
            return new UnityEngine.Networking.SyncListInt(argument0);
        }
        /// <summary>
        /// Also passes the argument slots through so the default constructor logic runs.
        /// </summary>
        public unsafe override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
        {
            // Unlike CreateInstance, this also hands the argument-slot pointer to the constructor.
            return new UnityEngine.Networking.SyncListInt(argument0, argument1);
        }
    }
    
    /// <summary>
    /// Int counterpart of the bool and float interop classes, with the same slot, handle and -1
    /// conventions.
    /// </summary>
    public sealed class SyncListIntInterop : UnityEngine.Internal.ObjectActivator
    {
        /// <summary>
        /// Only the first four bytes of the slot are read as the Int32, so anything in the other
        /// four bytes is ignored.
        /// </summary>
        public static unsafe long AddInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add(*(System.Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// Decodes its slot exactly as AddInt does and differs only in the list member it calls.
        /// </summary>
        public static unsafe long AddInternalInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddInternal(*(System.Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// No slot is read.
        /// </summary>
        public static unsafe long ClearInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
            return -1;
        }
        /// <summary>
        /// The int is read from the first four bytes of args[0], and the bool answer is boxed
        /// behind the returned handle.
        /// </summary>
        public static unsafe long ContainsInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains(*(System.Int32*)&args[0]));
        }
        /// <summary>
        /// The array is resolved through the pinned-array lookup and cast to int[]. The start index
        /// comes from args[1]. Bounds are left to CopyTo.
        /// </summary>
        public static unsafe long CopyToInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((System.Int32[])GCHandledObjects.GCHandleToPinnedArrayObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// args[0] is a reader handle, and the int read from it comes back boxed behind a new
        /// handle.
        /// </summary>
        public static unsafe long DeserializeItemInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeserializeItem((UnityEngine.Networking.NetworkReader)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0])));
        }
        /// <summary>
        /// Marks the index given in the first four bytes of args[0].
        /// </summary>
        public static unsafe long DirtyInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dirty(*(Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// The current delegate comes back behind a handle, so it can later be passed to
        /// SetCallbackInt.
        /// </summary>
        public static unsafe long GetCallbackInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback);
        }
        public static unsafe long GetCountInt(long instance, long* args)
        {
            // Count is returned boxed behind a handle, like every other non-void result here.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count);
        }
        /// <summary>
        /// The read-only flag is boxed as a bool behind the handle.
        /// </summary>
        public static unsafe long GetIsReadOnlyInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly);
        }
        /// <summary>
        /// The index is the first four bytes of args[0]. The item is returned boxed, not stored in
        /// the return value.
        /// </summary>
        public static unsafe long GetItemInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(Int32*)&args[0]]);
        }
        /// <summary>
        /// Each call yields a fresh handle to a new enumerator.
        /// </summary>
        public static unsafe long GetEnumeratorInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator());
        }
        /// <summary>
        /// The reader comes from the handle in args[0]. No result is reported.
        /// </summary>
        public static unsafe long HandleMsgInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HandleMsg((UnityEngine.Networking.NetworkReader)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]));
            return -1;
        }
        public static unsafe long IndexOfInt(long instance, long* args)
        {
            // IndexOf reports a missing value through the boxed int behind the handle. The caller
            // must resolve the handle to read it.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf(*(System.Int32*)&args[0]));
        }
        /// <summary>
        /// args[0] is a behaviour handle, and args[1] holds the Int32 in its first four bytes.
        /// </summary>
        public static unsafe long InitializeBehaviourInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InitializeBehaviour((UnityEngine.Networking.NetworkBehaviour)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Both slots hold Int32s, index first and value second. Swapping them on the native side
        /// compiles and runs but inserts the wrong value at the wrong position.
        /// </summary>
        public static unsafe long InsertInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert(*(Int32*)&args[0], *(System.Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// The bool that Remove reports is boxed behind the returned handle.
        /// </summary>
        public static unsafe long RemoveInt(long instance, long* args)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove(*(System.Int32*)&args[0]));
        }
        /// <summary>
        /// Only args[0] is read, as the index to remove.
        /// </summary>
        public static unsafe long RemoveAtInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt(*(Int32*)&args[0]);
            return -1;
        }
        /// <summary>
        /// The operation arrives as a handle to a boxed Operation, not as a raw number in the slot.
        /// The index is taken from args[1].
        /// </summary>
        public static unsafe long SendMsgInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((UnityEngine.Networking.SyncList<System.Int32>.Operation)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Uses three slots: operation handle, index, and the item value in args[2].
        /// </summary>
        public static unsafe long SendMsgWithValueInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((UnityEngine.Networking.SyncList<System.Int32>.Operation)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(Int32*)&args[1], *(System.Int32*)&args[2]);
            return -1;
        }
        /// <summary>
        /// args[0] is a writer handle, and args[1] carries the int to write.
        /// </summary>
        public static unsafe long SerializeItemInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SerializeItem((UnityEngine.Networking.NetworkWriter)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]), *(System.Int32*)&args[1]);
            return -1;
        }
        /// <summary>
        /// Replaces the list's delegate with the one resolved from args[0].
        /// </summary>
        public static unsafe long SetCallbackInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback = (UnityEngine.Networking.SyncList<System.Int32>.SyncListChanged)WinRTBridge.GCHandledObjects.GCHandleToObject(args[0]);
            return -1;
        }
        /// <summary>
        /// Index in args[0], new value in args[1]. Both are Int32s read from the first four bytes
        /// of their slots.
        /// </summary>
        public static unsafe long SetItemInt(long instance, long* args)
        {
            ((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[*(Int32*)&args[0]] = *(System.Int32*)&args[1];
            return -1;
        }
        public static unsafe long GetSyncStateInt(long instance, long* args)
        {
            // Returns GetGenericEnumerator wrapped in a handle. No argument slots are read.
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<System.Int32>)WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericEnumerator());
        }
    }
}
