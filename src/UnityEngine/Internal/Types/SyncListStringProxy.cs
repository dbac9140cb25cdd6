/*
 * Exposes the members of SyncList<string> through static (long instance, long* args) entry points.
 * They decode handles, Int32 slots and results the same way as the uint list proxy, and differ
 * only in how string arguments arrive. Each string slot holds an IntPtr to a null-terminated
 * UTF-16 buffer. Marshal.PtrToStringUni copies that buffer into a managed string, so the native
 * buffer stays the caller's to free. Void members return -1; members with results are cast to
 * object and returned as a handle from ObjectToGCHandle.
 */
using System;
using System.Runtime.InteropServices;
using global::UnityEngine.Bindings;
using global::UnityEngine.Internal;
using global::UnityEngine.Networking;
using global::UnityEngine.Scripting;
using global::WinRTBridge;

namespace UnityEngine.Internal.Types
{
	public sealed unsafe class SyncListStringProxy : ObjectActivator
	{
		/// <summary>
		/// PtrToStringUni returns null for a zero pointer, so a zero in slot 0 makes Add receive a
		/// null string.
		/// </summary>
		public static long AddString(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add((global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 0)))));
			
			return -1;
		}
		
		/// <summary>
		/// Decodes its argument the same way as AddString but calls AddInternal instead of Add.
		/// </summary>
		public static long AddInternalString(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddInternal((global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 0)))));
			
			return -1;
		}
		
		/// <summary>
		/// Clear takes no arguments, so args is never dereferenced in this method.
		/// </summary>
		public static long ClearStrings(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			
			return -1;
		}
		
		/// <summary>
		/// The lookup runs on the managed copy of the text. Contains's bool is boxed and returned
		/// by handle.
		/// </summary>
		public static long ContainsString(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains((global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 0)))))));
		}
		
		/// <summary>
		/// Uses the same slot layout as the uint version: slot 0 is a pinned-array handle cast to
		/// string[], and slot 1 is the Int32 start index.
		/// </summary>
		public static long CopyToStrings(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.String[])global::WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// The string from DeserializeItem is a reference type, so the (object) cast does not box
		/// it; the handle refers to that string object.
		/// </summary>
		public static long DeserializeString(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeserializeItem(((global::UnityEngine.Networking.NetworkReader)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0)))))));
		}
		
		public static long MarkDirty(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dirty((global::System.Int32)(*((Int32*)(args + 0))));
			
			return -1;
		}
		
		public static long GetCallback(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback));
		}
		
		public static long GetCount(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count));
		}
		
		public static long GetIsReadOnly(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly));
		}
		
		/// <summary>
		/// Returns a handle to the stored string. Nothing converts it back into a native buffer.
		/// </summary>
		public static long GetItem(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[(Int32)(*((Int32*)(args + 0)))]));
		}
		
		public static long GetEnumeratorProxy(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator()));
		}
		
		public static long HandleMessage(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HandleMsg((global::UnityEngine.Networking.NetworkReader)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))));
			
			return -1;
		}
		
		public static long IndexOfString(long instance, long* args)
		{
			// IndexOf's int is boxed, so the caller receives a handle and must unbox it to read
			// the index.
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf((global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 0)))))));
		}
		
		public static long InitializeBehaviour2(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InitializeBehaviour((global::UnityEngine.Networking.NetworkBehaviour)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 is the index as Int32 and slot 1 the string pointer. For example, args {0, p}
		/// inserts the text at p at position 0.
		/// </summary>
		public static long InsertString(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert((global::System.Int32)(*((Int32*)(args + 0))), (global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 1)))));
			
			return -1;
		}
		
		/// <summary>
		/// Remove's bool is returned as a handle to a boxed Boolean, while RemoveAtIndex returns
		/// -1.
		/// </summary>
		public static long RemoveString(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove((global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 0)))))));
		}
		
		public static long RemoveAtIndex(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((global::System.Int32)(*((Int32*)(args + 0))));
			
			return -1;
		}
		
		public static long SendOperation(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((global::UnityEngine.Networking.SyncList<global::System.String>.Operation)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// Here slot 2 is a pointer to UTF-16 text, whereas the uint version reads an integer from
		/// that slot. The operation handle in slot 0 is unboxed to
		/// SyncList&lt;string&gt;.Operation.
		/// </summary>
		public static long SendOperationWithItem(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((global::UnityEngine.Networking.SyncList<global::System.String>.Operation)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))), (global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 2)))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 is a NetworkWriter handle. Slot 1 is copied into a managed string before
		/// SerializeItem receives it.
		/// </summary>
		public static long SerializeString(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SerializeItem((global::UnityEngine.Networking.NetworkWriter)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 1)))));
			
			return -1;
		}
		
		public static long SetCallback(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback = ((global::UnityEngine.Networking.SyncList<global::System.String>.SyncListChanged)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 is the index and slot 1 the pointer to the new text. A zero pointer stores null
		/// at that index.
		/// </summary>
		public static long SetItem(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[(Int32)(*((Int32*)(args + 0)))] = (global::System.String)(global::System.Runtime.InteropServices.Marshal.PtrToStringUni(*((IntPtr*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// Calls GetGenericEnumerator and returns a handle to its result, the same way the uint
		/// proxy does.
		/// </summary>
		public static long GetSyncStamp(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.String>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericEnumerator()));
		}
	}
}
