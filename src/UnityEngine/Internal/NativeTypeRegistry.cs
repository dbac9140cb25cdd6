/*
 * Maps an integer id to a newly constructed object and returns a GCHandle to that object as an
 * IntPtr, so that code which can only pass integer-sized values can retrieve the object later.
 * Each id from 5896 through 6054 has its own case, and each case names one type. Any other id
 * falls through to IntPtr.Zero. No state is kept between calls, so every call allocates a new
 * instance and a new handle, and the caller owns both. The handle keeps the object reachable until
 * GCHandle.Free is called on the handle recovered through GCHandle.FromIntPtr.
 */
namespace UnityEngine.Internal {
	/// <summary>
	/// The class is static and has no fields, so nothing carries over from one call to the next.
	/// The id-to-type table exists only as the switch below, so adding or moving a mapping means
	/// editing a case label.
	/// </summary>
	public static class NativeTypeRegistry {
		/// <summary>
		/// Returns a non-zero handle value when id matches a case and IntPtr.Zero otherwise. An
		/// allocated GCHandle never has a zero value, so Zero can serve as the "not found" result.
		/// An unknown id does not cause an exception, but a constructor that throws still
		/// propagates out of this method.
		/// </summary>
		public static System.IntPtr GetUnityType(int id) {
			// This is an exact integer match. The labels run from 5896 to 6054 without a gap (159
			// cases), and the compiler rejects a duplicate label. An id's case position is
			// therefore id minus 5896; for example, 5968 minus 5896 is 72, which makes it the 73rd
			// case.
			switch(id) {
				// Each case runs three steps in this order. First the parameterless constructor
				// builds the object, then GCHandle.Alloc registers it, and then ToIntPtr turns the
				// handle into a plain integer-sized value. If the constructor throws, the
				// exception leaves this method before Alloc runs, so no handle is created for that
				// call.
				case 5896: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator01()));
				// GCHandle.Alloc with no type argument creates a Normal handle, not a pinned one.
				// The garbage collector may still move the object, so the returned IntPtr is a
				// handle token and not the object's address. It must not be read or written as
				// memory.
				case 5897: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator02()));
				// Worked trace: GetUnityType(5898) matches this case, builds one
				// PendingOwnerActivator, allocates a handle for it and returns that handle's
				// IntPtr. Calling GCHandle.FromIntPtr on the result gives a handle whose Target is
				// that same instance, typed as object, so the caller has to cast it back.
				case 5898: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PendingOwnerActivator()));
				// Calling with the same id twice gives two separate instances and two separate
				// handles, because nothing is cached. Each result must be freed on its own, or its
				// object stays reachable for as long as the handle exists.
				case 5899: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator03()));
				case 5900: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator04()));
				// The SpareActivator types are numbered in ascending id order, from 01 at 5896 up
				// to 42 at 5989, with other types placed between them. Their numeric suffix is
				// therefore neither the id nor the distance from 5896.
				case 5901: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator05()));
				case 5902: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator06()));
				// Because callers hold only the number, moving a type to a different id changes
				// what every caller with the old number receives. New types are safest added at
				// ids that no case uses yet.
				case 5903: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.InternalMsgActivator()));
				case 5904: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator07()));
				// Each NativeTypeProxy type carries its case id in its name. The cases at 5905,
				// 5906, 5907, 5911, 5949, 5953, 5978, 6001 and 6022 each construct the proxy with
				// the matching suffix. Renumbering one of these cases without renaming its type
				// breaks that correspondence.
				case 5905: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5905()));
				case 5906: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5906()));
				case 5907: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5907()));
				case 5908: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator08()));
				case 5909: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator09()));
				// Every case ends in return, so control never falls through from one case to the
				// next. The default branch runs only when no label equals id.
				case 5910: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PacketStatActivator()));
				case 5911: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5911()));
				case 5912: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.LobbyPendingPlayerActivator()));
				// Ids 5912 to 5914 construct the LobbyPendingPlayer,
				// MigrationConnectionPendingPlayers and MigrationPendingPlayerInfo activators. As
				// in every case, the named type needs an accessible parameterless constructor for
				// this line to compile.
				case 5913: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.MigrationConnectionPendingPlayersActivator()));
				case 5914: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.MigrationPendingPlayerInfoActivator()));
				case 5915: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator10()));
				case 5916: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator11()));
				case 5917: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ServerSimpleWrapperActivator()));
				case 5918: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator12()));
				case 5919: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator13()));
				case 5920: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator14()));
				case 5921: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator15()));
				case 5922: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator16()));
				case 5923: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator17()));
				case 5924: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator18()));
				case 5925: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator19()));
				case 5926: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator20()));
				case 5927: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator21()));
				case 5928: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator22()));
				case 5929: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator23()));
				case 5930: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator24()));
				// Ids 5931 to 5935 construct five ChangedBridge types in the order Bool, Int,
				// Float, String, UInt. The SyncList activators at 6004 to 6008 use a different
				// order, so the element kind cannot be found by adding a fixed offset to an id in
				// this range.
				case 5931: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListBoolChangedBridge()));
				case 5932: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListIntChangedBridge()));
				case 5933: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListFloatChangedBridge()));
				case 5934: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListStringChangedBridge()));
				case 5935: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListUIntChangedBridge()));
				case 5936: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator25()));
				case 5937: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator26()));
				// ChannelBuffer is at 5938, ChannelPacket at 5941 and Channels at 5942. The two
				// ids between them, 5939 and 5940, belong to SpareActivator27 and
				// SpareActivator28, which keeps the run of labels unbroken.
				case 5938: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ChannelBufferActivator()));
				case 5939: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator27()));
				case 5940: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator28()));
				case 5941: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ChannelPacketActivator()));
				case 5942: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ChannelsActivator()));
				case 5943: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator29()));
				case 5944: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator30()));
				case 5945: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator31()));
				// Worked trace: GetUnityType(5946) returns a fresh handle to a new
				// ClientSceneActivator. After the method returns, that instance is referenced only
				// through the handle table, and it becomes eligible for collection once the caller
				// frees the handle.
				case 5946: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ClientSceneActivator()));
				case 5947: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator32()));
				case 5948: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ConnectionArrayActivator()));
				case 5949: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5949()));
				case 5950: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.FloatConversionActivator()));
				case 5951: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.LocalClientActivator()));
				case 5952: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.LogFilterActivator()));
				case 5953: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5953()));
				case 5954: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.MsgTypeActivator()));
				// Worked trace: for id 5955, 5955 minus 5896 is 59, so this is the 60th label. It
				// yields a handle to a new NetBufferActivator, while 5954 and 5956 yield
				// MsgTypeActivator and NetworkAnimatorActivator.
				case 5955: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetBufferActivator()));
				case 5956: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkAnimatorActivator()));
				case 5957: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkBehaviourActivator()));
				case 5958: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkBroadcastResultActivator()));
				case 5959: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator33()));
				case 5960: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkCrcActivator()));
				case 5961: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkClientActivator()));
				case 5962: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator34()));
				case 5963: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkConnectionActivator()));
				case 5964: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator35()));
				case 5965: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkDiscoveryActivator()));
				case 5966: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkHash128Activator()));
				case 5967: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator36()));
				// Callers that store these ids keep them apart from the objects. Each lookup
				// creates a new object, so two lookups of 5968 produce two
				// NetworkIdentityActivator instances, and they share no state through this method.
				case 5968: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkIdentityActivator()));
				case 5969: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator37()));
				case 5970: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkInstanceIdActivator()));
				case 5971: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator38()));
				case 5972: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkLobbyManagerActivator()));
				case 5973: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkLobbyPlayerActivator()));
				case 5974: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator39()));
				// This class reads and writes no field, so concurrent calls do not interact
				// through it. Whether a constructor such as NetworkManagerActivator's touches
				// shared state depends on that type.
				case 5975: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkManagerActivator()));
				case 5976: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkManagerHudActivator()));
				case 5977: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkMessageActivator()));
				case 5978: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy5978()));
				case 5979: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator40()));
				case 5980: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkMessageHandlersActivator()));
				case 5981: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkMigrationManagerActivator()));
				case 5982: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkProximityCheckerActivator()));
				case 5983: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkReaderActivator()));
				case 5984: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkSceneActivator()));
				case 5985: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkSceneIdActivator()));
				case 5986: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator41()));
				// The caller must call Free exactly once on the handle recovered from the returned
				// value. After Free, the same IntPtr must not be passed to GCHandle.FromIntPtr
				// again, because it no longer refers to an allocated handle.
				case 5987: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkServerActivator()));
				case 5988: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkServerSimpleActivator()));
				case 5989: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SpareActivator42()));
				case 5990: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkStartPositionActivator()));
				case 5991: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkTransformActivator()));
				case 5992: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkTransformChildActivator()));
				case 5993: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkTransformVisualizerActivator()));
				case 5994: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NetworkWriterActivator()));
				case 5995: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PlayerControllerActivator()));
				// The ReservedActivator types take ids 5996 to 6000 and 6002 to 6003.
				// NativeTypeProxy6001 sits between them at 6001, so the Reserved names are not
				// numbered by their distance from 5996.
				case 5996: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorOne()));
				case 5997: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorTwo()));
				case 5998: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorThree()));
				case 5999: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorFour()));
				case 6000: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorFive()));
				case 6001: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy6001()));
				case 6002: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorSix()));
				case 6003: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReservedActivatorSeven()));
				// Ids 6004 to 6008 construct the SyncList activators in the order Bool, Float,
				// Int, String, UInt. The Float and Int positions are swapped compared with the
				// bridges at 5931 to 5935 and the types at 6009 to 6013.
				case 6004: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListBoolActivator()));
				case 6005: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListFloatActivator()));
				case 6006: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListIntActivator()));
				case 6007: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListStringActivator()));
				case 6008: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListUIntActivator()));
				// Ids 6009 to 6013 follow the order Bool, Int, Float, String, UInt. The first
				// three names end in Interop and the last two end in Proxy, so the suffix cannot
				// be derived from the element kind.
				case 6009: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListBoolInterop()));
				case 6010: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListIntInterop()));
				case 6011: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListFloatInterop()));
				case 6012: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListStringProxy()));
				case 6013: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.SyncListUIntProxy()));
				// The ten ProjectionStub types are spread between 6014 and 6049 rather than
				// grouped together. One, for example, is at 6014 and another at 6049, with
				// factories and proxies between them.
				case 6014: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubOne()));
				case 6015: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubTwo()));
				case 6016: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.UIntDecimalFactory()));
				case 6017: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubThree()));
				case 6018: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.UIntFloatFactory()));
				case 6019: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubFour()));
				// LocalClientConnectionFactory is at 6020 and LocalServerConnectionFactory is at
				// 6021. They sit next to each other, but the client comes first, so swapping the
				// labels would swap which object each id yields.
				case 6020: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.LocalClientConnectionFactory()));
				case 6021: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.LocalServerConnectionFactory()));
				case 6022: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NativeTypeProxy6022()));
				case 6023: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubFive()));
				case 6024: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubSix()));
				case 6025: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubSeven()));
				// From 6026 onward, most types end in MessageFactory. The exceptions are
				// CrcMessageEntryFactory at 6031, PeerInfoPlayerFactory at 6048, and the
				// ProjectionStub types at 6032, 6047 and 6049.
				case 6026: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.AddPlayerMessageFactory()));
				case 6027: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.AnimationMessageFactory()));
				case 6028: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.AnimationParametersMessageFactory()));
				case 6029: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.AnimationTriggerMessageFactory()));
				case 6030: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.CrcMessageFactory()));
				case 6031: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.CrcMessageEntryFactory()));
				case 6032: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubEight()));
				case 6033: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ClientAuthorityMessageFactory()));
				// EmptyMessageFactory, ErrorMessageFactory and IntegerMessageFactory take three
				// consecutive ids, 6034 to 6036. Like the others, each call allocates a separate
				// instance, even for a type whose name suggests it carries no data.
				case 6034: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.EmptyMessageFactory()));
				case 6035: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ErrorMessageFactory()));
				case 6036: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.IntegerMessageFactory()));
				case 6037: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.LobbyReadyToBeginMessageFactory()));
				case 6038: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.NotReadyMessageFactory()));
				case 6039: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ObjectDestroyMessageFactory()));
				case 6040: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ObjectSpawnFinishedMessageFactory()));
				case 6041: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ObjectSpawnMessageFactory()));
				case 6042: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ObjectSpawnSceneMessageFactory()));
				case 6043: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.OverrideTransformMessageFactory()));
				case 6044: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.OwnerMessageFactory()));
				case 6045: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PeerAuthorityMessageFactory()));
				case 6046: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PeerInfoMessageFactory()));
				case 6047: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubNine()));
				case 6048: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PeerInfoPlayerFactory()));
				case 6049: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ProjectionStubTen()));
				case 6050: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.PeerListMessageFactory()));
				case 6051: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReadyMessageFactory()));
				case 6052: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.ReconnectMessageFactory()));
				case 6053: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.RemovePlayerMessageFactory()));
				// 6054 is the highest id with a case. A new type added at 6055 would extend the
				// run; until then, 6055 and above reach the default branch.
				case 6054: return System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(new Types.StringMessageFactory()));
				
				// The default branch covers every int outside 5896 to 6054, including zero and
				// negative values. For example, GetUnityType(5895) and GetUnityType(6055) both
				// land here, and no object or handle is allocated.
				default:
					// Callers must test for IntPtr.Zero before calling GCHandle.FromIntPtr, which
					// rejects a zero value. They must also not try to free it, because no handle
					// stands behind it.
					return System.IntPtr.Zero;
			}
		}
	}
}
