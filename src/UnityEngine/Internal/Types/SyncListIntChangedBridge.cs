/*
 * Static entry points that receive a SyncList<int>.SyncListChanged delegate as a GC handle in
 * instance, turn it back into the delegate with GCHandledObjects, unpack handle-encoded arguments
 * from args, and call BeginInvoke, EndInvoke or Invoke on it.
 */
using System;
using UnityEngine.Internal;
using UnityEngine;
using WinRTBridge;
namespace UnityEngine.Internal.Types
{
    public sealed class SyncListIntChangedBridge : ObjectActivator
{
    /// <summary>
    /// args[0], args[2] and args[3] are GC handles for the Operation, AsyncCallback and state
    /// object, and the first four bytes of args[1] are read as an int; the returned IAsyncResult is
    /// wrapped in a new handle.
    /// </summary>
    public static unsafe long SyncListIntBeginInvoke(long instance, long* args) => GCHandledObjects.ObjectToGCHandle(((UnityEngine.Networking.SyncList<int>.SyncListChanged)GCHandledObjects.GCHandleToObject(instance)).BeginInvoke((UnityEngine.Networking.SyncList<int>.Operation)GCHandledObjects.GCHandleToObject(args[0]), *((int*)(args + 1)), (System.AsyncCallback)GCHandledObjects.GCHandleToObject(args[2]), GCHandledObjects.GCHandleToObject(args[3])));
    public static unsafe long SyncListIntEndInvoke(long instance, long* args)
    {
        ((UnityEngine.Networking.SyncList<int>.SyncListChanged)GCHandledObjects.GCHandleToObject(instance)).EndInvoke((System.IAsyncResult)GCHandledObjects.GCHandleToObject(args[0]));
        // Returns the fixed value -1L; nothing from the delegate is passed back.
        return -1L;
    }

    public static unsafe long SyncListIntInvoke(long instance, long* args)
    {
        ((UnityEngine.Networking.SyncList<int>.SyncListChanged)GCHandledObjects.GCHandleToObject(instance)).Invoke((UnityEngine.Networking.SyncList<int>.Operation)GCHandledObjects.GCHandleToObject(args[0]), *((int*)(args + 1)));
        return -1L;
    }

}
}
