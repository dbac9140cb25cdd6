/*
 * Exposes the members of SyncList<uint> as static entry points that share one (long instance,
 * long* args) signature, and defines activators that build networking message and helper objects.
 * Each entry point resolves the instance handle to the list with GCHandleToObject and reads its
 * arguments from consecutive 8-byte slots of args. It then calls one list member. For a void
 * member it returns -1; otherwise it casts the result to object and returns the handle that
 * ObjectToGCHandle makes for it. Object arguments arrive as handles in a slot, and integers are
 * read as Int32 from the first four bytes of a slot. The activator classes override CreateInstance
 * and CreateInstanceAndInvokeDefaultConstructor to decide which constructor runs.
 */
using System;
using global::UnityEngine.Bindings;
using global::UnityEngine.Internal;
using global::UnityEngine.Networking;
using global::UnityEngine.Scripting;
using global::WinRTBridge;

namespace UnityEngine.Internal.Types
{
	/// <summary>
	/// Every member is static and the class has no fields, so the only state a call touches is the
	/// list behind its instance handle. If that handle resolves to an object of another type, the
	/// cast throws InvalidCastException before any list member runs.
	/// </summary>
	public sealed unsafe class SyncListUIntProxy : ObjectActivator
	{
		/// <summary>
		/// The value is read as Int32 and cast to uint. In an unchecked context this keeps the
		/// bits, so -1 arrives as 4294967295, while 2147483647 stays 2147483647.
		/// </summary>
		public static long AddUInt(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Add((global::System.UInt32)(*((Int32*)(args + 0))));
			
			// Every entry point here that wraps a void member returns -1, so this value carries no
			// data from Add.
			return -1;
		}
		
		/// <summary>
		/// Decodes its argument the same way as AddUInt but calls AddInternal instead of Add. The
		/// caller's choice of entry point decides which of the two list members runs.
		/// </summary>
		public static long AddInternalUInt(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).AddInternal((global::System.UInt32)(*((Int32*)(args + 0))));
			
			return -1;
		}
		
		/// <summary>
		/// Clear takes no arguments, so args is never dereferenced in this method.
		/// </summary>
		public static long ClearUInts(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Clear();
			
			return -1;
		}
		
		/// <summary>
		/// The bool from Contains is boxed by the (object) cast, so the caller gets a handle to a
		/// boxed Boolean, not 0 or 1 directly.
		/// </summary>
		public static long ContainsUInt(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Contains((global::System.UInt32)(*((Int32*)(args + 0))))));
		}
		
		/// <summary>
		/// Slot 0 holds an array handle resolved with GCHandleToPinnedArrayObject and cast to
		/// uint[]. Slot 1 holds the start index as Int32. For example, args {h, 2} passes the array
		/// behind h with index 2 to CopyTo.
		/// </summary>
		public static long CopyToUInts(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).CopyTo((global::System.UInt32[])global::WinRTBridge.GCHandledObjects.GCHandleToPinnedArrayObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 is a handle to a NetworkReader. The uint that DeserializeItem returns is boxed,
		/// and a handle to that box is returned, so each call yields a handle to a new box.
		/// </summary>
		public static long DeserializeUInt(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).DeserializeItem(((global::UnityEngine.Networking.NetworkReader)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0)))))));
		}
		
		/// <summary>
		/// The Int32 in slot 0 is passed straight to Dirty as its argument. This method does no
		/// range check on it.
		/// </summary>
		public static long MarkDirty(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Dirty((global::System.Int32)(*((Int32*)(args + 0))));
			
			return -1;
		}
		
		/// <summary>
		/// Returns a handle to the current SyncListChanged delegate. It pairs with SetCallback,
		/// which reads a handle of the same kind from slot 0.
		/// </summary>
		public static long GetCallback(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback));
		}
		
		/// <summary>
		/// Count is boxed as Int32 before the handle is made. A list of three elements therefore
		/// yields a handle to a boxed 3, not the number 3 itself.
		/// </summary>
		public static long GetCount(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Count));
		}
		
		/// <summary>
		/// IsReadOnly is returned the same way as Contains, as a handle to a boxed Boolean.
		/// </summary>
		public static long GetIsReadOnly(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IsReadOnly));
		}
		
		/// <summary>
		/// The index comes from slot 0 as Int32 and goes to the indexer unchecked. The uint element
		/// is boxed and returned by handle.
		/// </summary>
		public static long GetItem(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[(Int32)(*((Int32*)(args + 0)))]));
		}
		
		/// <summary>
		/// The result of GetEnumerator is cast to object before the handle is made. A value-type
		/// enumerator would be boxed by that cast.
		/// </summary>
		public static long GetEnumeratorProxy(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetEnumerator()));
		}
		
		/// <summary>
		/// Slot 0 is a handle to the NetworkReader given to HandleMsg. A handle to any other type
		/// fails the cast with InvalidCastException before HandleMsg runs.
		/// </summary>
		public static long HandleMessage(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).HandleMsg((global::UnityEngine.Networking.NetworkReader)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))));
			
			return -1;
		}
		
		/// <summary>
		/// The int from IndexOf is boxed and returned as a handle. The caller must unbox it to see
		/// IndexOf's answer, which keeps that answer apart from the -1 that the void entry points
		/// return.
		/// </summary>
		public static long IndexOfUInt(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).IndexOf((global::System.UInt32)(*((Int32*)(args + 0))))));
		}
		
		/// <summary>
		/// Slot 0 is a NetworkBehaviour handle and slot 1 an Int32. They go to InitializeBehaviour
		/// in that order.
		/// </summary>
		public static long InitializeBehaviour3(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).InitializeBehaviour((global::UnityEngine.Networking.NetworkBehaviour)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// The slot order is index, then value. For example, args {1, 7} calls Insert(1, 7u). Both
		/// slots are read as Int32, and only the value is cast to uint.
		/// </summary>
		public static long InsertUInt(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Insert((global::System.Int32)(*((Int32*)(args + 0))), (global::System.UInt32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// Remove's bool is boxed and returned by handle, unlike RemoveAtIndex, which returns -1.
		/// </summary>
		public static long RemoveUInt(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Remove((global::System.UInt32)(*((Int32*)(args + 0))))));
		}
		
		/// <summary>
		/// The Int32 in slot 0 is passed to RemoveAt unchecked.
		/// </summary>
		public static long RemoveAtIndex(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).RemoveAt((global::System.Int32)(*((Int32*)(args + 0))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 holds a handle to a boxed SyncList&lt;uint&gt;.Operation, and the cast unboxes
		/// it. If the handle resolves to null, the unboxing throws NullReferenceException. Slot 1
		/// is the Int32 index.
		/// </summary>
		public static long SendOperation(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((global::UnityEngine.Networking.SyncList<global::System.UInt32>.Operation)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// Uses the same slots as SendOperation and adds slot 2, the item, which is read as Int32
		/// and cast to uint.
		/// </summary>
		public static long SendOperationWithItem(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SendMsg((global::UnityEngine.Networking.SyncList<global::System.UInt32>.Operation)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.Int32)(*((Int32*)(args + 1))), (global::System.UInt32)(*((Int32*)(args + 2))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 is a NetworkWriter handle and slot 1 the value. The Int32-to-uint cast keeps the
		/// bits, so the low 32 bits that were read reach SerializeItem unchanged.
		/// </summary>
		public static long SerializeUInt(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).SerializeItem((global::UnityEngine.Networking.NetworkWriter)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))), (global::System.UInt32)(*((Int32*)(args + 1))));
			
			return -1;
		}
		
		/// <summary>
		/// The handle in slot 0 is cast to SyncListChanged and assigned to Callback. Casting null
		/// to a delegate type succeeds, so a handle that resolves to null passes null to the
		/// setter.
		/// </summary>
		public static long SetCallback(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).Callback = ((global::UnityEngine.Networking.SyncList<global::System.UInt32>.SyncListChanged)global::WinRTBridge.GCHandledObjects.GCHandleToObject(*((long*)(args + 0))));
			
			return -1;
		}
		
		/// <summary>
		/// Slot 0 is the index and slot 1 the new value, the same order as InsertUInt.
		/// </summary>
		public static long SetItem(long instance, long* args)
		{
			((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance))[(Int32)(*((Int32*)(args + 0)))] = (global::System.UInt32)(*((Int32*)(args + 1)));
			
			return -1;
		}
		
		/// <summary>
		/// Calls GetGenericEnumerator and returns a handle to its result, cast to object in the
		/// same way as GetEnumeratorProxy.
		/// </summary>
		public static long GetSyncStamp(long instance, long* args)
		{
			return global::WinRTBridge.GCHandledObjects.ObjectToGCHandle(((object)((global::UnityEngine.Networking.SyncList<global::System.UInt32>)global::WinRTBridge.GCHandledObjects.GCHandleToObject(instance)).GetGenericEnumerator()));
		}
	}
	
	public sealed unsafe class ProjectionStubOne : ObjectActivator
	{
	}
	
	public sealed unsafe class ProjectionStubTwo : ObjectActivator
	{
	}
	
	/// <summary>
	/// Both overrides ignore their arguments and call the parameterless UIntDecimal constructor, so
	/// the two creation paths give the same kind of object.
	/// </summary>
	public sealed unsafe class UIntDecimalFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.UIntDecimal();
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.UIntDecimal();
		}
	}
	
	public sealed unsafe class ProjectionStubThree : ObjectActivator
	{
	}
	
	/// <summary>
	/// Follows the same pattern as UIntDecimalFactory for UIntFloat: both arguments are ignored in
	/// both overrides.
	/// </summary>
	public sealed unsafe class UIntFloatFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.UIntFloat();
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.UIntFloat();
		}
	}
	
	public sealed unsafe class ProjectionStubFour : ObjectActivator
	{
	}
	
	/// <summary>
	/// Both overrides pass argument0 to the ULocalConnectionToClient constructor and drop
	/// argument1. As a result, CreateInstanceAndInvokeDefaultConstructor builds the object in the
	/// same way as CreateInstance.
	/// </summary>
	public sealed unsafe class LocalClientConnectionFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.ULocalConnectionToClient(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.ULocalConnectionToClient(argument0);
		}
	}
	
	/// <summary>
	/// Mirrors LocalClientConnectionFactory for ULocalConnectionToServer: only argument0 is used,
	/// in both overrides.
	/// </summary>
	public sealed unsafe class LocalServerConnectionFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.ULocalConnectionToServer(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.ULocalConnectionToServer(argument0);
		}
	}
	
	public sealed unsafe class ProjectionStubFive : ObjectActivator
	{
	}
	
	public sealed unsafe class ProjectionStubSix : ObjectActivator
	{
	}
	
	public sealed unsafe class ProjectionStubSeven : ObjectActivator
	{
	}
	
	/// <summary>
	/// This factory and every other one whose name ends in MessageFactory split the two overrides.
	/// CreateInstance passes only argument0, while CreateInstanceAndInvokeDefaultConstructor also
	/// passes argument1, which selects the message type's two-parameter constructor.
	/// </summary>
	public sealed unsafe class AddPlayerMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AddPlayerMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			// argument1 is forwarded as a raw long* without being read here; only the message
			// constructor interprets it.
			return new global::UnityEngine.Networking.NetworkSystem.AddPlayerMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class AnimationMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AnimationMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AnimationMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class AnimationParametersMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AnimationParametersMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AnimationParametersMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class AnimationTriggerMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AnimationTriggerMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.AnimationTriggerMessage(argument0, argument1);
		}
	}
	
	/// <summary>
	/// Builds a CRCMessage using the two-override message pattern. CrcMessageEntryFactory, which
	/// follows, does not use that pattern.
	/// </summary>
	public sealed unsafe class CrcMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.CRCMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.CRCMessage(argument0, argument1);
		}
	}
	
	/// <summary>
	/// Unlike CrcMessageFactory, both overrides ignore their arguments and use the parameterless
	/// CRCMessageEntry constructor.
	/// </summary>
	public sealed unsafe class CrcMessageEntryFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.CRCMessageEntry();
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.CRCMessageEntry();
		}
	}
	
	public sealed unsafe class ProjectionStubEight : ObjectActivator
	{
	}
	
	public sealed unsafe class ClientAuthorityMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ClientAuthorityMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ClientAuthorityMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class EmptyMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.EmptyMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.EmptyMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ErrorMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ErrorMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ErrorMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class IntegerMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.IntegerMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.IntegerMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class LobbyReadyToBeginMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.LobbyReadyToBeginMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.LobbyReadyToBeginMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class NotReadyMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.NotReadyMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.NotReadyMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ObjectDestroyMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectDestroyMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectDestroyMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ObjectSpawnFinishedMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectSpawnFinishedMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectSpawnFinishedMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ObjectSpawnMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectSpawnMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectSpawnMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ObjectSpawnSceneMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectSpawnSceneMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ObjectSpawnSceneMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class OverrideTransformMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.OverrideTransformMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.OverrideTransformMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class OwnerMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.OwnerMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.OwnerMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class PeerAuthorityMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerAuthorityMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerAuthorityMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class PeerInfoMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerInfoMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerInfoMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ProjectionStubNine : ObjectActivator
	{
	}
	
	/// <summary>
	/// Like CrcMessageEntryFactory, both overrides ignore their arguments and call the
	/// parameterless PeerInfoPlayer constructor.
	/// </summary>
	public sealed unsafe class PeerInfoPlayerFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerInfoPlayer();
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerInfoPlayer();
		}
	}
	
	public sealed unsafe class ProjectionStubTen : ObjectActivator
	{
	}
	
	/// <summary>
	/// Returns to the two-override message pattern, passing argument1 only from
	/// CreateInstanceAndInvokeDefaultConstructor.
	/// </summary>
	public sealed unsafe class PeerListMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerListMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.PeerListMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ReadyMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ReadyMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ReadyMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class ReconnectMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ReconnectMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.ReconnectMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class RemovePlayerMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.RemovePlayerMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			return new global::UnityEngine.Networking.NetworkSystem.RemovePlayerMessage(argument0, argument1);
		}
	}
	
	public sealed unsafe class StringMessageFactory : ObjectActivator
	{
		public override object CreateInstance(nuint argument0)
		{
			return new global::UnityEngine.Networking.NetworkSystem.StringMessage(argument0);
		}
		
		public override object CreateInstanceAndInvokeDefaultConstructor(nuint argument0, long* argument1)
		{
			// As in the other message factories, argument1 is forwarded unread to the
			// two-parameter StringMessage constructor.
			return new global::UnityEngine.Networking.NetworkSystem.StringMessage(argument0, argument1);
		}
	}
}
